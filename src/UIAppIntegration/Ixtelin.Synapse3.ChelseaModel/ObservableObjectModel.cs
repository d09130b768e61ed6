/*
 * Base class that raises PropertyChanged with itself as sender; with no subscribers, the
 * null-conditional invoke does nothing.
 */
using System.ComponentModel;

namespace Ixtelin.Synapse3.Common
{
    public abstract class ObservableObjectModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
