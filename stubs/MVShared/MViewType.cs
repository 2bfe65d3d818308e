/*
 * Replaces the shared MVShared library, holding only the members this program calls: a bindable
 * value that raises PropertyChanged("Value") whenever Value changes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace MVShared.MView.DatabindingHelper
{
    public class MViewType<T> : INotifyPropertyChanged
    {
        private T _value;

        public MViewType(T value)
        {
            _value = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value
        {
            get { return (_value); }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;

                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }
}
