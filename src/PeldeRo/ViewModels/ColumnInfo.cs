namespace PeldeRo.ViewModels
{
    public class ColumnInfo
    {
        public string Name { get; set; }
        public string LocalizedName { get; set; }
        public int Index { get; set; }
    }
}
