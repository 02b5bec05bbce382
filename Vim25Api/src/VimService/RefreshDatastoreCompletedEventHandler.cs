using System.ComponentModel;

namespace Vim25Api
{
    public delegate void RefreshDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
