namespace Renrano.Data
{
    /// <summary>
    /// Texts of the distributor BOM sheets (the resource table of the original build is not among
    /// the files; these are its plain texts).
    /// </summary>
    public static class RenranoStringTable
    {
        public static string manufacturerpartnumber => "Manufacturer part number";
        public static string manufacturerName => "Manufacturer";
        public static string purchas_chipone => "Purchase quantity";
        public static string chipone => "Chip One Stop";
        public static string bom => "BOM";
        public static string bom_purchasenum => "Purchase quantity";
        public static string header_chipone => "Chip One Stop BOM";
        public static string productprice => "Product price";
    }
}
