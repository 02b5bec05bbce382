// Stands in for System.Management's ConnectionOptions: the account and security levels of a WMI connection.
namespace System.Management
{
    public class ConnectionOptions : ManagementOptions
    {
        private string m_password;

        public ConnectionOptions()
        {
        }

        public ConnectionOptions(string locale, string username, string password, string authority, ImpersonationLevel impersonation,
            AuthenticationLevel authentication, bool enablePrivileges, ManagementNamedValueCollection context, TimeSpan timeout)
        {
            Locale = locale;
            Username = username;
            m_password = password;
            Authority = authority;
            Impersonation = impersonation;
            Authentication = authentication;
            EnablePrivileges = enablePrivileges;
            Context = context;
            Timeout = timeout;
        }

        public string Locale { get; set; }

        public string Username { get; set; }

        public string Password
        {
            set => m_password = value;
        }

        public string Authority { get; set; }

        public ImpersonationLevel Impersonation { get; set; }

        public AuthenticationLevel Authentication { get; set; }

        public bool EnablePrivileges { get; set; }

        public ManagementNamedValueCollection Context { get; set; }
    }
}
