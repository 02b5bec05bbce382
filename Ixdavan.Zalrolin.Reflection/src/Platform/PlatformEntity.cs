/*
 * Base for platform entities that keep an identifier, an optional parent identifier, a state, a
 * timestamp and the last error, and leaves copying, dependency listing, association and reset to
 * subclasses. ID, Symbol, TimeStamp and State are fixed at construction, while ParentID and
 * LastError can be changed later.
 */
using System;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public abstract class PlatformEntity<TIdentifier> : IPlatformEntity<TIdentifier>, IPlatformRevision, IPlatformEntityDependency
        where TIdentifier : IIdentifier
    {
        public abstract object GetReflectionObj();
        public abstract IPlatformEntity Copy(IIdentifier overrideParentID = null, IPlatformEntityError overrideLastError = null);

        public abstract IIdentifier[] GetDependents();

        public abstract void Associate(IPlatformEntity entity);

        public abstract void Reset();

        protected PlatformEntity(
            TIdentifier id,
            IIdentifier parentID,
            PlatformEntityState state,
            DateTime? timeStamp = null,
            IPlatformEntityError lastError = null)
        {
            ID = id;
            ParentID = parentID;
            // Built once from the runtime type name, so a subclass named Host with ID 7 gets the
            // symbol Host@7.
            Symbol = $"{GetType().Name}@{ID}";
            TimeStamp = timeStamp ?? DateTime.Now;
            State = state;
            LastError = lastError;
        }

        public string Symbol { get; }

        public IIdentifier ID { get; }

        public IIdentifier ParentID { get; set; }

        public DateTime TimeStamp { get; }

        public PlatformEntityState State { get; }

        public IPlatformEntityError LastError { get; set; }

        /// <summary>
        /// The cast holds because ID is only assigned from the constructor's TIdentifier argument.
        /// </summary>
        public TIdentifier GetIdentifier() => (TIdentifier)ID;

        public override string ToString()
        {
            return $"[{GetType().Name}, id={ID}, state={State}, timestamp={TimeStamp:yyMMddHHmmss}]";
        }
    }
}
