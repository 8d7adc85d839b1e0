namespace BitmapsStudy
{
   /// <summary>
   /// Names a brand image; each folder under BitmapsStudy holds one PNG per value.
   /// </summary>
   public enum BrandPropertyType
   {
      Logo,
      Icon
   }
}
