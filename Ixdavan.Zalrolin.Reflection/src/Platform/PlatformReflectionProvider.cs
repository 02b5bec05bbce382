/*
 * Base for providers that run a root reflection job and can write the job's context to disk as
 * indented JSON. Collect runs the job synchronously, children included. Then, when DumpContext is
 * true (the default), it starts a background task to serialize the context into a reflectionDump
 * folder under the process directory. Collect returns without waiting for that file to be written.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Ixdavan.Common;
    using Ixdavan.Infra.IO.Serialization.Json;
    using Ixdavan.Infra.Log;
    using Ixdavan.Infra.ProcessDirectory;
    using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

    public abstract class PlatformReflectionProvider : IPlatformReflectionProvider
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public bool DumpContext { get; set; } = true;

        public abstract IReflectionResult CollectReflection(out IPlatformReflection reflection, out IIdentifier root);

        public abstract IPlatformEntity CollectVMEntity(IIdentifier id, IIdentifier owningDatacenter = null);

        public abstract IPlatformReflection CollectVMFolder(FolderIdentifier id, IIdentifier owningDatacenter = null);

        protected PlatformReflectionProvider()
        {
        }

        protected void Collect(IReflectionJob job)
        {
            IReflectionJobContext context = job.GetContext();
            s_logger.Info("start collect {0} with context id: {1}", job.GetType().Name, context.ID);
           
            job.Execute();
            
            if (DumpContext)
            {
                // The task is not awaited; DumpJson catches and logs every exception, so a failed
                // dump never reaches the caller.
                Task.Run(()=>DumpJson(context));
            }
        }

        private void DumpJson(IReflectionJobContext context)
        {
            try
            {
                s_logger.Info("dump reflection context");
                DoDumpJson(context);
                s_logger.Info("end collect full reflection with context id: {0}", context.ID);
            }
            catch (Exception e)
            {
                s_logger.Error(e, "fail dump json for context {0}", context.ID);
            }
        }

        private void DoDumpJson(IReflectionJobContext context)
        {
             string appDir = ProcessDirectoryController.GetDirectoryName();
            // The folder is created on first use; CreateDirectory also succeeds if another dump
            // creates it at the same moment.
            string rdir = Path.Combine(appDir, "reflectionDump");
            if (!Directory.Exists(rdir))
            {
                Directory.CreateDirectory(rdir);
            }

            JsonSerializerSettings settings = new JsonSerializerSettings();
            // These converters let IP address, IP endpoint and MAC address values in the context
            // be serialized.
            settings.Converters.Add(new IPAddressJsonConverter());
            settings.Converters.Add(new IPEndPointJsonConverter());
            settings.Converters.Add(new MacAddressJsonConverter());

            settings.Formatting = Formatting.Indented;
            
            string r = JsonConvert.SerializeObject(context, settings);
            // Example: context ID 42 writes reflection.42.js; File.WriteAllText overwrites an
            // earlier dump for the same ID.
            string fileName = Path.Combine(rdir, $"reflection.{context.ID}.js");
            s_logger.Info("Write vc-reflection into " + rdir);
            File.WriteAllText(fileName, r);
        }
    }
}
