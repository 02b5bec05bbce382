/*
 * Runs a collection pass that adds a platform entity to the context's reflection for each record.
 * The subclass supplies the records by enumerating itself and turns each one into an entity, and
 * Run adds each entity it gets through a PlatformReflectionController. When Collect throws or
 * returns null, CreateUncollectedEntity supplies a replacement entity that carries the error. Only
 * when that also fails is the record counted as missed. Run returns OK whatever the counts, so
 * missed records show up only in the log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public abstract class ReflectionJobCollector<TContext, TRecord> : ReflectionJob<TContext>, IEnumerable<TRecord> where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        protected abstract IPlatformEntity Collect(TRecord record);
        protected abstract IPlatformEntity CreateUncollectedEntity(TRecord record, IPlatformEntityError error);
        public abstract IEnumerator<TRecord> GetEnumerator();

        protected ReflectionJobCollector(string name, TContext context) : base(name, context)
        {
        }

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} collect entities", Name);

            var totalCollected = 0;
            var missed = 0;

            var reflection = new PlatformReflectionController(Context.Reflection);

            // Enumerating this calls the subclass's GetEnumerator. An exception thrown by the
            // enumerator itself is not caught here and leaves Run.
            foreach (var record in this)
            {
                var product = TryBuildFrom(record);
                if (product == null)
                {
                    missed++;
                    continue;
                }
                reflection.Add(product);
                totalCollected++;
                s_logger.Info("{0} collect {1}", Name, product);

                // LastError may be set by Collect itself, or it may be the error TryBuildFrom
                // attached to a fallback entity. Either way the entity has already been added.
                if (product.LastError != null && !product.LastError.Success())
                {
                    s_logger.Error("{0} collect {1} with error: {2}", Name, product, product.LastError);
                }
            }

            // total reads Context.Reflection.Count, the whole context reflection, not a counter
            // kept by this run.
            s_logger.Info("{0} collected={1}, total={2}", Name, totalCollected, Context.Reflection.Count);
            if (missed > 0)
            {
                s_logger.Error("critical: missed entities count = {0}", missed);
            }

            return ReflectionResult.OK;
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private IPlatformEntity TryBuildFrom(TRecord record)
        {
            IPlatformEntity product = null;
            try
            {
                product = Collect(record);
                // A null from Collect is turned into an exception so that it takes the same
                // fallback path as a thrown one.
                if (product == null)
                    throw new PlatformReflectionException(ErrorCode.Null, "null product");
            }
            catch (Exception e)
            {
                // The error is stamped with the context's TimeStamp, so every collection failure
                // in one context carries the same time.
                var error = new PlatformEntityError(ErrorCode.CollectionEntityFailed, e.Message, Context.TimeStamp);
                product = TryCreateUncollectedEntity(record, error);
                if (product == null)
                    return null;
                product.LastError = error;
            }
            return product;
        }

        private IPlatformEntity TryCreateUncollectedEntity(TRecord record, PlatformEntityError error)
        {
            try
            {
                var product = CreateUncollectedEntity(record, error);
                // A null from CreateUncollectedEntity fails on product.ID and lands in the catch
                // below. The caller then sees null and counts a miss.
                s_logger.Warn("{0} collect failed entity {1}", Name, product.ID);
                return product;
            }
            catch (Exception e)
            {
                s_logger.Error(e, "{0} fail collect bad entity (record={1})", Name, record?.ToString());
                return null;
            }
        }
    }
}
