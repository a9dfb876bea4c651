namespace Education.Data
{
    // A tile of the first spoke page, drawn by the tile controls.
    public class Spoke1DataItem
    {
        public Spoke1DataItem(string uniqueId, int colSpan, int rowSpan)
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
