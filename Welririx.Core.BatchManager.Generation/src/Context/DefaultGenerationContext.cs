/*
 * A generic generation context that carries an access user and can be copied, so that each copy
 * gets its own user built from a cloned provider.
 */
using System;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager.Generation.Context
{
    public class DefaultGenerationContext<T> : IGenerationContext, ICloneable where T : DefaultGenerationContext<T>, new()
    {
        public DefaultGenerationContext() : this(UserSecurityService.CurrentUser)
        { }

        public DefaultGenerationContext(IAccessUser user)
        {
            User = user;
        }

        public IAccessUser User { get; internal set; }

        public object Clone()
        {
            return CloneContext();
        }

        /// <summary>
        /// Shallow-copies the context and swaps in a new access user made from a clone of the
        /// user's default provider and the same user name. DeepClone then copies any further
        /// members.
        /// </summary>
        public T CloneContext()
        {
            var user = WelririxUtilities.CreateAccessUser((CDBProvider)User.UsersDefaultProvider.Clone(), User.UserName);

            var clone = (T)this.MemberwiseClone();

            clone.User = user;
            DeepClone(clone);

            return clone;
        }

        protected virtual void DeepClone(T clone)
        { }
    }
}
