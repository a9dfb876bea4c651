namespace Education.Data
{
    // A tile of the second spoke page, drawn by the tile controls.
    public class Spoke2DataItem
    {
        public Spoke2DataItem(string uniqueId, int colSpan, int rowSpan)
        {
            UniqueId = uniqueId;
            ColSpan = colSpan;
            RowSpan = rowSpan;
        }
        public string UniqueId
        {
            get;
            private set;
        }
        public int ColSpan
        {
            get;
            private set;
        }
        public int RowSpan
        {
            get;
            private set;
        }
    }
}
