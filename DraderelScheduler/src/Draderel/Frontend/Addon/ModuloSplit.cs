namespace Draderel.Frontend.Addon
{
    /// <summary>
    /// Splits ids among Max workers: worker Id takes the ids whose remainder by Max is Id. A Max of
    /// 1 or less takes every id.
    /// </summary>
    public class ModuloSplit
    {
        public int Id { get; private set; }
        public int Max { get; private set; }

        public ModuloSplit(int id, int max)
        {
            Id = id;
            Max = max;
        }

        public bool Contains(long value)
        {
            return Max <= 1 || value % Max == Id;
        }
    }
}
