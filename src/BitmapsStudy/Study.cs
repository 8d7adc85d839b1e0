namespace BitmapsStudy
{
   public static class Study
   {
      /// <summary>
      /// Names the folder under BitmapsStudy that a BrandBitmapCollection takes its images from.
      /// </summary>
      public enum AppType
      {
         Default,
         PrimarySuite,
         VoiceAssist,
         FocusTech
      }
   }
}
