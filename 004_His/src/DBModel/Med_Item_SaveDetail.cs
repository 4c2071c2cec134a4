/*
 * Pairs an item id with a whole-number count, the element type of Details.
 */
namespace His.DBModel
{
    public class Med_Item_SaveDetail
    {
        public string ItemId { get; set; }

        public int Count { get; set; }
    }
}
