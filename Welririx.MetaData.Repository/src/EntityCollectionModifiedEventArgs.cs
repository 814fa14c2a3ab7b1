using System;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to provide data back to an event handler that subscribes to the CollectionModified
    /// event on an <see cref="EntityCollection{T}"/> class.
    /// </summary>
    public class EntityCollectionModifiedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the child object in the collection that was modified.
        /// </summary>
        public Entity Item { get; private set; }

        /// <summary>
        /// Gets the method of modification that was performed on the collection.
        /// </summary>
        public CollectionModifiedAction Action { get; private set; }

        /// <summary>
        /// The constructor is internal, so only the repository raises this event and handlers
        /// cannot build their own arguments.
        /// </summary>
        internal EntityCollectionModifiedEventArgs(Entity item, CollectionModifiedAction action)
        {
            // The item is stored as the base Entity type, so handlers must cast it to the
            // collection's element type.
            Item = item;
            Action = action;
        }
    }
}
