namespace Draderel.Interface
{
    /// <summary>
    /// A connector opened with OnCreate before its work and closed with OnDestroy after it.
    /// </summary>
    public interface ILifecycle
    {
        void OnCreate();
        void OnDestroy();
    }
}
