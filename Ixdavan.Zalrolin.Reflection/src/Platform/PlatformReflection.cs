using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    /// <summary>
    /// Entities keyed by ID with an index of children by ParentID. Reads and the mutable view both
    /// take Sync, so jobs running in parallel can add to one reflection.
    /// </summary>
    public class PlatformReflection : IPlatformReflection
    {
        private readonly Dictionary<IIdentifier, IPlatformEntity> m_entities = new Dictionary<IIdentifier, IPlatformEntity>();
        private readonly Dictionary<IIdentifier, List<IIdentifier>> m_children = new Dictionary<IIdentifier, List<IIdentifier>>();

        public PlatformReflection(Guid id, DateTime timeStamp)
        {
            ID = id;
            TimeStamp = timeStamp;
            Name = $"PlatformReflection-{id.ToString().Substring(0, 8)}#{timeStamp:hhmmss}";
        }

        public string Name { get; }

        public Guid ID { get; }

        public DateTime TimeStamp { get; }

        public object Sync { get; } = new object();

        public int Count
        {
            get
            {
                lock (Sync)
                {
                    return m_entities.Count;
                }
            }
        }

        public IPlatformEntity[] Entities
        {
            get
            {
                lock (Sync)
                {
                    return m_entities.Values.ToArray();
                }
            }
        }

        public IPlatformEntity GetEntity(IIdentifier id)
        {
            lock (Sync)
            {
                m_entities.TryGetValue(id, out var entity);
                return entity;
            }
        }

        public T GetEntity<T>(IIdentifier id) where T : IPlatformEntity
        {
            return GetEntity(id) is T entity ? entity : default(T);
        }

        public IIdentifier[] GetChildren(IIdentifier id)
        {
            lock (Sync)
            {
                return m_children.TryGetValue(id, out var children) ? children.ToArray() : new IIdentifier[0];
            }
        }

        public IPlatformReflection Clone()
        {
            var clone = new PlatformReflection(ID, TimeStamp);
            var mutable = clone.Mutable();
            foreach (var entity in Entities)
            {
                mutable.TryAddOrUpdate(entity, out _);
            }

            return clone;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public IEnumerator<IPlatformEntity> GetEnumerator()
        {
            return ((IEnumerable<IPlatformEntity>)Entities).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public MutablePlatformReflection Mutable()
        {
            return new MutablePlatformReflection(this);
        }

        public override string ToString()
        {
            return $"[{Name}, entities={Count}]";
        }

        public class MutablePlatformReflection
        {
            private readonly PlatformReflection m_owner;

            internal MutablePlatformReflection(PlatformReflection owner)
            {
                m_owner = owner;
            }

            public bool TryAddOrUpdate(IPlatformEntity entity, out string reason)
            {
                if (entity?.ID == null)
                {
                    reason = "entity without id";
                    return false;
                }

                lock (m_owner.Sync)
                {
                    if (m_owner.m_entities.TryGetValue(entity.ID, out var old))
                    {
                        RemoveChildLink(old);
                    }

                    m_owner.m_entities[entity.ID] = entity;
                    if (entity.ParentID != null)
                    {
                        if (!m_owner.m_children.TryGetValue(entity.ParentID, out var siblings))
                        {
                            siblings = new List<IIdentifier>();
                            m_owner.m_children[entity.ParentID] = siblings;
                        }

                        siblings.Add(entity.ID);
                    }
                }

                reason = null;
                return true;
            }

            /// <summary>
            /// Removes the entity and every entity below it; returns what was removed.
            /// </summary>
            public IPlatformEntity[] TryRemove(IIdentifier id)
            {
                var removed = new List<IPlatformEntity>();
                lock (m_owner.Sync)
                {
                    var pending = new Queue<IIdentifier>();
                    pending.Enqueue(id);
                    while (pending.Count > 0)
                    {
                        var current = pending.Dequeue();
                        if (m_owner.m_children.TryGetValue(current, out var children))
                        {
                            m_owner.m_children.Remove(current);
                            foreach (var child in children)
                            {
                                pending.Enqueue(child);
                            }
                        }

                        if (m_owner.m_entities.TryGetValue(current, out var entity))
                        {
                            m_owner.m_entities.Remove(current);
                            RemoveChildLink(entity);
                            removed.Add(entity);
                        }
                    }
                }

                return removed.ToArray();
            }

            private void RemoveChildLink(IPlatformEntity entity)
            {
                if (entity.ParentID != null && m_owner.m_children.TryGetValue(entity.ParentID, out var siblings))
                {
                    siblings.Remove(entity.ID);
                }
            }
        }
    }
}
