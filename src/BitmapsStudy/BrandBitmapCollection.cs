using System.Drawing;

namespace BitmapsStudy
{
   /// <summary>
   /// The brand images of one Study.AppType, embedded from the folder named after it.
   /// </summary>
   public class BrandBitmapCollection
   {
      private Study.AppType appType;

      public BrandBitmapCollection(Study.AppType type)
      {
         appType = type;
      }

      /// <summary>
      /// Loads the image named after the index from this collection's folder.
      /// </summary>
      public Image GetObject(BrandPropertyType index)
      {
         // GDI+ reads the image from the stream for as long as the image lives, so it stays open.
         return Image.FromStream(typeof(BrandBitmapCollection).Assembly.GetManifestResourceStream(
            typeof(BrandBitmapCollection), appType + "." + index + ".png"));
      }
   }
}
