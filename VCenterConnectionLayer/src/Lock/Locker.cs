/*
 * Hands out lock objects by name so that callers can run a delegate while holding the lock for
 * that name. SmartLock picks its provider once, through LockerFactory, in its constructor. With
 * single set, every name maps to one static object shared by all SingleLocker instances, so all
 * guarded work in the process runs one call at a time. Otherwise each distinct name gets its own
 * object within that LockCollection instance, so only calls using the same name block each other.
 */
using System;
using System.Collections.Concurrent;

namespace VCenterConnectionLayer.Lock
{
    internal interface ILockObjectProvider
    {
        object GetLock(string name);
    }
    #region LockCollection
    internal class LockCollection : ILockObjectProvider
    {
        readonly ConcurrentDictionary<string, object> m_locker = new ConcurrentDictionary<string, object>();

        public object GetLock(string name)
        {
            // GetOrAdd returns the stored object when the name already exists, so concurrent first
            // calls for one name still end up locking the same object.
            return m_locker.GetOrAdd(name, s => new object());
        }
    }
    #endregion

    #region SingleLocker
    internal class SingleLocker : ILockObjectProvider
    {
        /// <summary>
        /// Static, so two SmartLock instances created with single set still share this one lock.
        /// </summary>
        private static readonly object s_lock = new object();

        public object GetLock(string name)
        {
            return s_lock;
        }
    }
    #endregion

    #region Locker Factory
    internal class LockerFactory
    {
        public static ILockObjectProvider CreateLocker(bool single)
        {
            if (single)
            {
                return new SingleLocker();
            }

            return new LockCollection();
        }
    }
    #endregion

    #region Utils
    internal class SmartLock
    {
        private readonly ILockObjectProvider m_locker;

        public SmartLock(bool single)
        {
            m_locker = LockerFactory.CreateLocker(single);
        }

        private object GetLock(string name)
        {
            return m_locker.GetLock(name);
        }

        public TResult RunWithLock<TResult>(string name, Func<TResult> funcToRunInLock)
        {
            // The lock statement releases the lock even if the delegate throws, and the exception
            // then reaches the caller.
            lock (GetLock(name))
            {
                return funcToRunInLock();
            }
        }

        public TResult RunWithLock<T, TResult>(string name, Func<T, TResult> funcToRunInLock, T value)
        {
            lock (GetLock(name))
            {
                return funcToRunInLock(value);
            }
        }

        public void RunWithLock(string name, Action funcToRunInLock)
        {
            lock (GetLock(name))
            {
                funcToRunInLock();
            }
        }
    }
    #endregion
}
