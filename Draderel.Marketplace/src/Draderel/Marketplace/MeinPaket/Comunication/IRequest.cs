namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    /// Contravariant in T, so a request that handles a base response type can stand in for one
    /// expecting a derived type.
    /// </summary>
    public interface IRequest<in T>
    {
        /// <summary>
        /// Process the given response.
        /// </summary>
        /// <param name="response">Response from MeinPaket.</param>
        void Handle(T response);

        /// <summary>
        /// Returns whether this request object has something to process.
        /// </summary>
        /// <returns>True if it has something to process.</returns>
        bool HasContent();
    }
}
