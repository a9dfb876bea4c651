/*
 * Holds a hub tile's id and its column and row spans, which are fixed by the constructor because
 * every setter is private.
 */
namespace Education.Data
{
    // A hub page tile, drawn by the tile controls.
    public class HubPageDataItem
    {
        public HubPageDataItem(string uniqueId, int colSpan, int rowSpan)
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
