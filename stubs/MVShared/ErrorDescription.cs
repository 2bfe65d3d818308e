/*
 * Replaces the shared MVShared library, holding only the members this program calls: a named
 * description of settings, each looked up by name in its own settings first and then in the
 * description it is built on.
 */
using System.Linq;

namespace MVShared.View
{
    public class ErrorSetting
    {
        public ErrorSetting(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class NewErrorDescription
    {
        private readonly NewErrorDescription _baseDescription;
        private readonly ErrorSetting[] _settings;

        public NewErrorDescription(NewErrorDescription baseDescription, string name, ErrorSetting[] settings)
        {
            _baseDescription = baseDescription;
            Name = name;
            _settings = settings;
        }

        public string Name { get; private set; }

        public object this[string name]
        {
            get
            {
                ErrorSetting _setting = _settings.FirstOrDefault(s => s.Name == name);
                if (_setting != null)
                    return (_setting.Value);

                return (_baseDescription == null ? null : _baseDescription[name]);
            }
        }
    }
}
