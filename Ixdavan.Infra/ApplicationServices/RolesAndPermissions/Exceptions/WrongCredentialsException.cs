using System;
using Ixdavan.Infra;

namespace Ixdavan.ApplicationServices.RolesAndPermissions.Exceptions
{
    [Serializable]
    public class WrongCredentialsException : IxdavanException
    {
        public WrongCredentialsException(string message) : base(message)
        {
        }
    }
}
