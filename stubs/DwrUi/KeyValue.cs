// Stand-in for the maker's utility library (DwrUtility).
namespace DwrUtility
{
    public class KeyValue<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
