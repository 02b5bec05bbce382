using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("VCenterConnectionLayer.Tests")]
