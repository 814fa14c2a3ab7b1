/*
 * Hands out pagers for consecutive pages of records. The next start record is kept under a lock,
 * so several threads can each take a different page. Each caller can also get its own copy of the
 * access user.
 */
using System;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.BatchManager.Generation
{
    public class PagerService
    {
        private readonly IAccessUser _user;

        public PagerService(IAccessUser user) : this(user, true)
        { }

        /// <summary>
        /// The next start record to request; it starts at 1 and returns there on Reset.
        /// </summary>
        private int? _prevStartRecord = 1;
        private object _sync = new object();

        public PagerService(IAccessUser user, bool forceUserCloning)
        {
            _user = user;
            ForceUserCloning = forceUserCloning;
        }

        public void Reset()
        {
            lock (_sync)
            {
                _prevStartRecord = 1;
            }
        }

        public int? PreviousStartRecord
        {
            get
            {
                return _prevStartRecord;
            }
        }

        public IAccessUser User
        {
            get
            {
                return _user;
            }
        }

        public bool ForceUserCloning { get; private set; }

        /// <summary>
        /// Uses a cloned user when ForceUserCloning is set, which the one-argument constructor
        /// turns on.
        /// </summary>
        public T PageNext<T>(Func<IAccessUser, int, T> loadPagerInstance) where T : IPager
        {
            return PageNext(loadPagerInstance,CloneAccessUser());
        }

        /// <summary>
        /// Loads a pager at the stored start record and advances the counter by its page size:
        /// starting at 1 with MaxRecords 100, the next call asks for record 101. AutoPage is
        /// switched off so that moving between pages is left to this counter.
        /// </summary>
        public T PageNext<T>(Func<IAccessUser, int, T> loadPagerInstance, IAccessUser user) where T : IPager
        {
            lock (_sync)
            {
                int startRecord = 1;

                if (_prevStartRecord.HasValue)
                {
                    startRecord = _prevStartRecord.Value;
                }

                var pager = loadPagerInstance(user, startRecord);
                pager.AutoPage = false;

                _prevStartRecord = pager.StartRecord + pager.MaxRecords;

                return pager;
            }
        }

        public IAccessUser CloneAccessUser()
        {
            if (ForceUserCloning)
            {
                lock (_sync)
                {
                    var user = WelririxUtilities.CreateAccessUser((CDBProvider)_user.UsersDefaultProvider.Clone(), _user.UserName);
                    return user;
                }
            }

            return _user;
        }
    }
}
