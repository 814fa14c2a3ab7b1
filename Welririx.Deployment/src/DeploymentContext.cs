/*
 * A string-keyed store of values of any type: Set adds or replaces, Get casts back to the
 * requested type and returns default(T) for a missing key, and Remove ignores missing keys.
 */
using System.Collections.Generic;

namespace Welririx.Deployment
{
    public class DeploymentContext
    {
        protected IDictionary<string, object> Data { get; private set; }

        public void Set<T>(string key, T value)
        {
            if (Data.ContainsKey(key)) Data[key] = value;
            else Data.Add(key, value);
        }

        public T Get<T>(string key)
        {
            // A stored value of an incompatible type throws InvalidCastException.
            return Data.ContainsKey(key) ? (T)Data[key] : default(T);
        }

        public void Remove(string key)
        {
            if (Data.ContainsKey(key)) Data.Remove(key);
        }

        public DeploymentContext()
        {
            Data = new Dictionary<string, object>();
        }
    }
}
