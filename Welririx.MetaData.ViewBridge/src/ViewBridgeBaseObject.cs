/*
 * Gives each subclass a per-instance cache of lazily loaded children, keyed by the child's type
 * name plus an optional name.
 */
namespace Welririx.MetaData.ViewBridge {
    using System;
    using System.Collections.Generic;

    public abstract class ViewBridgeBaseObject {
        /// <summary>
        /// Values may be null. A cached null still counts as loaded, so a lookup that found nothing
        /// is not retried.
        /// </summary>
        private IDictionary<string, object> _lazyLoadedObjects = new Dictionary<string, object>();

        protected bool IsChildLoaded<T>()
        {
            return this.IsChildLoaded<T>(null);
        }

        protected bool IsChildLoaded<T>(string key)
        {
            return _lazyLoadedObjects.ContainsKey(GetChildKey<T>(key));
        }

        protected void LoadChild<T>(object item)
        {
            LoadChild<T>(null, item);
        }

        protected void LoadChild<T>(string key, object objectToLoad)
        {
            // Dictionary.Add throws ArgumentException on a key that is already present, so callers
            // test IsChildLoaded first.
            _lazyLoadedObjects.Add(GetChildKey<T>(key), objectToLoad);
        }

        protected T GetLoadedChild<T>()
        {
            return this.GetLoadedChild<T>(null);
        }

        protected T GetLoadedChild<T>(string key)
        {
            var childKey = GetChildKey<T>(key);

            // Asking for a child that was never loaded throws ArgumentOutOfRangeException rather
            // than returning a default.
            if ( !_lazyLoadedObjects.ContainsKey(childKey))
                throw new ArgumentOutOfRangeException(string.Format("Collection '{0}' was not found.", typeof(T).FullName));

            // The stored object is cast back to T. LoadChild accepts any object, so a stored
            // object of another type throws InvalidCastException here.
            return (T) _lazyLoadedObjects[childKey];
        }

        protected string GetChildKey<T>()
        {
            return GetChildKey<T>(null);
        }

        /// <summary>
        /// Example: GetChildKey&lt;string&gt;("welririxLocale") gives "System.String.welririxLocale";
        /// a null or empty key gives just "System.String".
        /// </summary>
        protected string GetChildKey<T>(string key)
        {
            return typeof(T).FullName + (string.IsNullOrEmpty(key) ? "" : "." + key );
        }
    }
}
