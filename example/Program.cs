/*
 * Prints the brand's names, registry and data paths, and colours, then sets PostFix to show how it
 * changes the registry paths. After that it parses each command-line argument as a colour and
 * prints the logo size for every Brand.AppType value.
 */
using System;
using BitmapsStudy;

namespace Brand.Example
{
   /// <summary>
   /// Prints what each part of the brand gives; each argument is read as a hex colour.
   /// </summary>
   public static class Program
   {
      public static void Main(string[] args)
      {
         Console.WriteLine("Brand: {0} ({1}), family {2}", Brand.BrandName, Brand.BrandId, Brand.FamilyName);
         Console.WriteLine("Application: {0}, file type {1}, culture {2}, file dialog {3}",
            Brand.ApplicationName, Brand.FileAssociateName, Brand.DefaultCulture, Brand.FileDialogApplicationName);
         Console.WriteLine("Registry: {0} and {1}", Brand.RegistryMainPath, Brand.RegistryFullPath);
         // PostFix is static, so every registry path read after this line in the process carries
         // the suffix, while the first registry line was printed before it.
         Brand.PostFix = "Test";
         Console.WriteLine("Registry with PostFix: {0} and {1}", Brand.RegistryMainPath, Brand.RegistryFullPath);
         Console.WriteLine("Data: {0}, files {1}*{2}, licence {3} of {4}", Brand.ApplicationDataPath,
            Brand.ApplicationDataFileNameStart, Brand.ApplicationDataFileNameEnd, Brand.LicenseFileName, Brand.LicenseInstanceName);
         Console.WriteLine("Colours: menu {0}, active {1}, inactive {2}",
            Brand.ColorMenuTextBackground, Brand.ColorActiveTextBackground, Brand.ColorInActiveTextBackground);
         foreach (string arg in args)
         {
            // Only format and length failures are caught and printed, so the loop moves on to the
            // next argument; any other exception ends the program.
            try
            {
               Console.WriteLine("{0}: {1}", arg, ColorHelper.FromHtml(arg));
            }
            catch (Exception e) when (e is FormatException || e is ArgumentOutOfRangeException)
            {
               Console.WriteLine("{0}: {1}", arg, e.Message);
            }
         }
         // Enum.GetValues yields every declared AppType value, so a new value is included here
         // without changing this loop.
         foreach (Brand.AppType type in Enum.GetValues(typeof(Brand.AppType)))
            Console.WriteLine("Logo of {0}: {1}", type, new Brand(type).GetObject(BrandPropertyType.Logo).Size);
      }
   }
}
