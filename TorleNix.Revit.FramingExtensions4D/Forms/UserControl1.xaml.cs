/*
 * Declares a test window that exposes a single bindable EndType value and raises PropertyChanged
 * whenever it is set.
 */
using System.Windows;
using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// test ui
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {

        public FramingJoins.FrameEndType EndType
        {
            get { return _endType; }
            // Raises the event on every assignment, even when the value is unchanged.
            set { _endType = value; RaisePropertyChanged("EndType"); }
        }

        private FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;
        public UserControl1()
        {
            InitializeComponent();
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copies the handler to a local before the null check, so an unsubscribe on another
            // thread between the check and the call cannot cause a null reference.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
