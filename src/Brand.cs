/*
 * Gathers the product's branding values in one place: names, default culture, registry and data
 * paths, license file details, UI background colours and brand bitmaps. Most values are fixed
 * constants exposed through read-only static properties. The two registry paths are built on each
 * read from the student registry root plus a static suffix, so setting PostFix changes every later
 * read of them. ColorHelper parses the hex strings behind the colour fields. An instance is needed
 * only for bitmaps: the constructor picks the bitmap library's app type, and GetObject forwards
 * lookups to that collection.
 */
using System;
using System.Drawing;
using BitmapsStudy;
using CMCCommon;

namespace Brand
{
   public enum BrandType
   {
      Pridelio = 0,
      DSLL
   };

   public static class ColorHelper
   {
      /// <summary>
      /// Takes hex digits without a '#', except that a 9-character string skips its first
      /// character. Strings longer than 6 read alpha from the first pair: "#80FF0000" gives alpha
      /// 0x80, red 0xFF, green 0, blue 0. Shorter strings get alpha 255. Non-hex digits make
      /// Convert.ToByte throw, and strings too short for the next Substring make it throw.
      /// </summary>
      public static Color FromHtml(string hex)
      {
         int red;
         int green;
         int blue;
         int alpha;
         // Start of the red pair, moved past the '#' and the alpha pair when they are present.
         int offset = 0;

         // Check for and read alpha value
         if (hex.Length > 6)
         {
            if (hex.Length == 9)
               offset = 1;
            alpha = Convert.ToByte(hex.Substring(offset, 2), 16);
            offset += 2;
         }
         else
            alpha = 255;


         red = Convert.ToByte(hex.Substring(offset, 2), 16);
         green = Convert.ToByte(hex.Substring(2 + offset, 2), 16);
         blue = Convert.ToByte(hex.Substring(4 + offset, 2), 16);

         return Color.FromArgb(alpha, red, green, blue);
      }
   }

   public class Brand
   {
      // Signpost variables
      // Must be changed for every new Brand Project
      private const BrandType BRANDTYPE = BrandType.Pridelio;
      private const string BRANDNAME = "Pridelio";
      private const string FAMILYNAME = "Study";
      private const string APPLICATIONTYPENAME = "Student";

      private const string DOCUMENTNAME = ".Document";

      private const string APPLICATIONNAME = "Study Student";
      private const string FILEASSOCIATENAME = "StudyStudent.Document";

      private const string CULTUREDEFAULT = "en";

      private const string REGISTRYSUBPATH = "Settings";
      /// <summary>
      /// Starts empty, so both registry paths resolve to the bare registry root until PostFix is
      /// assigned.
      /// </summary>
      private static string postFix = "";

      /// <summary>
      /// Alpha 00 with white RGB, which makes this colour fully transparent.
      /// </summary>
      private static Color MENU_LABEL_BACKGROUND_COLOUR = ColorHelper.FromHtml("00FFFFFF");

      private static Color INACTIVETEXTBACKGROUNDCOLOR = ColorHelper.FromHtml("00FFFFFF");


      // Not BrandType specific
      private const string LICFILENAME = "study.lic";
      private static string APPLICATIONDATAPATH
      {
         get
         {
            return CMCCommonDefs.GetStudentAppRoot();
         }
      }
      /// <summary>
      /// The license instance name is the student application data root itself, read anew on each
      /// access.
      /// </summary>
      private static string LICINSTANCENAME
      {
          get
          {
             return APPLICATIONDATAPATH;
          }
      }

      // Lets the calling code create the matching version of the brand bitmaps
      public enum AppType
      {
          Default,
          Primary,
          BellavexVoiceAssist,
          FocusTechnologies

      }
      private BitmapsStudy.BrandBitmapCollection bitmapsStudy;

      private const string APPLICATIONDATAFILESTART = "Student";
      private const string APPLICATIONDATAFILEEND = ".Settings";
      private const string FILEDIALOGAPPLICATIONNAME = "CommonSD File Dialog";

      /// <summary>
      /// Any AppType without a case below, including Default, keeps the bitmap library's Default
      /// type.
      /// </summary>
      public Brand(AppType type)
      {
          // The brand bitmaps are taken from the folder that matches the type
          BitmapsStudy.Study.AppType newType = BitmapsStudy.Study.AppType.Default;
          switch (type)
          {
              case AppType.Primary:
                  newType = BitmapsStudy.Study.AppType.PrimarySuite;
                  break;
              case AppType.BellavexVoiceAssist:
                  newType = BitmapsStudy.Study.AppType.VoiceAssist;
                  break;
              case AppType.FocusTechnologies:
                  newType = BitmapsStudy.Study.AppType.FocusTech;
                  break;
          }
          // The collection is fixed for the life of this instance; GetObject always reads from it.
          bitmapsStudy = new BrandBitmapCollection(newType);
      }

      public static BrandType BrandId
      {
         get
         {
            return BRANDTYPE;
         }
      }

      public static string BrandName
      {
         get
         {
            return BRANDNAME;
         }
      }

      public static string FamilyName
      {
         get
         {
            return FAMILYNAME;
         }
      }

      public static string ApplicationName
      {
          get
          {
              return APPLICATIONNAME;
          }
      }

      public static string FileAssociateName
      {
          get
          {
              return FILEASSOCIATENAME;
          }
      }


      public static string DefaultCulture
      {
         get
         {
            return CULTUREDEFAULT;
         }
      }

      public static string RegistryFullPath
      {
         get
         {
            // Concatenates root, suffix, a backslash and "Settings", so with suffix "X" the result
            // is the root followed by "X\Settings".
            return CMCCommonDefs.GetStudentRegistryRoot() +  postFix + "\\" + REGISTRYSUBPATH;
         }
      }

      public static string RegistryMainPath
      {
          get
          {
              // The same root and suffix as RegistryFullPath, without the Settings subkey.
              return CMCCommonDefs.GetStudentRegistryRoot() + postFix;
          }
      }

      public static string RegistrySubPath
      {
         get
         {
            return REGISTRYSUBPATH;
         }
      }


      public static string ApplicationDataPath
      {
         get
         {
            return APPLICATIONDATAPATH;
         }
      }

      public static string ApplicationDataFileNameStart
      {
         get
         {
            return APPLICATIONDATAFILESTART;
         }
      }

      public static string ApplicationDataFileNameEnd
      {
         get
         {
            return APPLICATIONDATAFILEEND;
         }
      }


      public static string LicenseFileName
      {
         get
         {
            return LICFILENAME;
         }
      }

      public static string LicenseInstanceName
      {
         get
         {
            return LICINSTANCENAME;
         }
      }

      public static Color ColorMenuTextBackground
      {
         get
         {
             return MENU_LABEL_BACKGROUND_COLOUR;
         }
      }

      public static Color ColorActiveTextBackground
      {
         get
         {
             // Returns the menu label colour, so active text and menu labels share one transparent
             // background.
             return MENU_LABEL_BACKGROUND_COLOUR;
         }
      }

      public static Color ColorInActiveTextBackground
      {
         get
         {
            return INACTIVETEXTBACKGROUNDCOLOR;
         }
      }

      /// <summary>
      /// The image for the index comes from the bitmap set chosen by the constructor's AppType.
      /// </summary>
      public Image GetObject(BrandPropertyType index)
      {
         return bitmapsStudy.GetObject(index);
      }

      public static string FileDialogApplicationName
      {
         get
         {
            return FILEDIALOGAPPLICATIONNAME;
         }
      }

      /// <summary>
      /// Write-only and static, so one assignment changes the registry paths seen by all callers.
      /// It has no effect on any other property.
      /// </summary>
      public static string PostFix
      {
         set
         {
            postFix = value;
         }
      }
   }
}
