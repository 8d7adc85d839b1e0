using System;
using System.IO;

namespace CMCCommon
{
   /// <summary>
   /// The roots that the student application's data folder and registry keys grow from.
   /// </summary>
   public static class CMCCommonDefs
   {
      /// <summary>
      /// The student application's data folder under CommonApplicationData.
      /// </summary>
      public static string GetStudentAppRoot()
      {
         return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CMC", "Student");
      }

      /// <summary>
      /// The student application's registry key path; nothing here opens the registry.
      /// </summary>
      public static string GetStudentRegistryRoot()
      {
         return "Software\\CMC\\Student";
      }
   }
}
