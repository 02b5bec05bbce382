using System.Runtime.CompilerServices;

[assembly:InternalsVisibleTo("Appliance.Logcollection.Tests")]
[assembly:InternalsVisibleTo("DynamicProxyGenAssembly2")]
