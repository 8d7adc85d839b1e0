/*
 * Checks the brand with xUnit: hex colour parsing, how PostFix moves the registry paths, where the
 * data folder lies, the menu text colour, and a 16 by 16 image for each app type and image kind.
 */
using System;
using System.Drawing;
using System.IO;
using BitmapsStudy;
using Xunit;

namespace Brand.Tests
{
   /// <summary>
   /// One class, so no two tests set the static PostFix at once.
   /// </summary>
   public class BrandTests
   {
      [Fact]
      public void FromHtmlReadsEachFormAndRejectsBadInput()
      {
         // Six digits give an opaque colour; eight put alpha first, so 80123456 is alpha 0x80, red
         // 0x12, green 0x34 and blue 0x56, with or without a leading #.
         Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), ColorHelper.FromHtml("123456"));
         Assert.Equal(Color.FromArgb(0x80, 0x12, 0x34, 0x56), ColorHelper.FromHtml("80123456"));
         Assert.Equal(Color.FromArgb(0x80, 0x12, 0x34, 0x56), ColorHelper.FromHtml("#80123456"));
         // A non-hex digit and a wrong length fail with the two exception types that Program's
         // argument loop catches.
         Assert.Throws<FormatException>(() => ColorHelper.FromHtml("12345G"));
         Assert.Throws<ArgumentOutOfRangeException>(() => ColorHelper.FromHtml("1234"));
      }

      [Fact]
      public void PostFixMovesBothRegistryPaths()
      {
         // main is read before PostFix changes, so the expected paths are main plus the suffix.
         string main = Brand.RegistryMainPath;
         Assert.Equal(main + "\\" + Brand.RegistrySubPath, Brand.RegistryFullPath);
         Brand.PostFix = "Test";
         try
         {
            Assert.Equal(main + "Test", Brand.RegistryMainPath);
            Assert.Equal(main + "Test\\" + Brand.RegistrySubPath, Brand.RegistryFullPath);
         }
         finally
         {
            // Resetting in finally means a failed assertion cannot leave the suffix on the static
            // paths for later tests.
            Brand.PostFix = "";
         }
      }

      [Fact]
      public void DataPathLiesUnderCommonApplicationData()
      {
         string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
         Assert.StartsWith(common + Path.DirectorySeparatorChar, Brand.ApplicationDataPath);
         Assert.Equal(Brand.ApplicationDataPath, Brand.LicenseInstanceName);
      }

      [Fact]
      public void MenuTextBackgroundIsTransparentWhite()
      {
         Assert.Equal(Color.FromArgb(0, 255, 255, 255), Brand.ColorMenuTextBackground);
      }

      [Fact]
      public void EveryAppTypeGivesEveryBrandImage()
      {
         // Both loops cover every enum value, so each new AppType or BrandPropertyType value adds
         // a case here.
         foreach (Brand.AppType type in Enum.GetValues(typeof(Brand.AppType)))
         {
            Brand brand = new Brand(type);
            foreach (BrandPropertyType index in Enum.GetValues(typeof(BrandPropertyType)))
               Assert.Equal(new Size(16, 16), brand.GetObject(index).Size);
         }
      }
   }
}
