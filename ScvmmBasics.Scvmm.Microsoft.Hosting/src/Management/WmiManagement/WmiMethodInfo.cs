/*
 * Holds a WMI method's input and output parameter names, and whether it has output parameters.
 */
using System;
using System.Collections;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
	[Serializable]
	public class WmiMethodInfo
	{
		public ArrayList InParameters;
		public bool IsVoid;
		public ArrayList OutParameters;
	}
}
