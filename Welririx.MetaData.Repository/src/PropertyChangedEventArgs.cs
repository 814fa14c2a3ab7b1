using System;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to provide data back to an event handler that subscribes to the PropertyChanged
    /// event on the an <see cref="Entity"/> class.
    /// </summary>
    public class PropertyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the name of the property being updated.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Gets the old value that was set in the property. If there is not old value,
        /// null is returned.
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// Gets the new value that is being set in the property.
        /// </summary>
        public object NewValue { get; private set; }

        /// <summary>
        /// The constructor is internal, so only the repository creates these arguments.
        /// </summary>
        internal PropertyChangedEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName;
            // Null when the property had no earlier value. This holds for the first assignment as
            // well.
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
