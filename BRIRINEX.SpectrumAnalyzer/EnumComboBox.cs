using System;
using System.Windows.Forms;
using BRIRINEX.Common.Helper;

namespace BRIRINEX.SpectrumAnalyzer
{
    /// <summary>
    /// Lists the members of an enumeration by their descriptions; SelectedMemberChanged is raised
    /// on the user's choice, by mouse or keyboard, not when code sets SelectedMember or
    /// EnumerationType.
    /// </summary>
    public class EnumComboBox : UserControl
    {
        private readonly ComboBox _comboBox;
        private Type _enumerationType;
        private bool _settingValue;

        public event Action<object, Enum> SelectedMemberChanged;

        public EnumComboBox()
        {
            _comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            _comboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (!_settingValue)
                {
                    SelectedMemberChanged?.Invoke(this, SelectedMember);
                }
            };
            Controls.Add(_comboBox);
        }

        public Type EnumerationType
        {
            get { return _enumerationType; }
            set
            {
                _enumerationType = value;
                _settingValue = true;
                _comboBox.Items.Clear();
                if (value != null)
                {
                    foreach (Enum member in Enum.GetValues(value))
                    {
                        _comboBox.Items.Add(member.GetDescription());
                    }
                }
                _settingValue = false;
            }
        }

        /// <summary>
        /// The selected member, or null when nothing is selected.
        /// </summary>
        public Enum SelectedMember
        {
            get
            {
                int index = _comboBox.SelectedIndex;
                return index < 0 ? null : (Enum) Enum.GetValues(_enumerationType).GetValue(index);
            }
            set
            {
                _settingValue = true;
                _comboBox.SelectedIndex = value == null ? -1 : Array.IndexOf(Enum.GetValues(_enumerationType), value);
                _settingValue = false;
            }
        }
    }
}
