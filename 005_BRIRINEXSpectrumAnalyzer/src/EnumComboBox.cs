using System;
using System.Windows.Forms;
using BRIRINEX.Common.Helper;

namespace BRIRINEX.SpectrumAnalyzer
{
    /// <summary>
    /// Lists the members of an enumeration by their descriptions; SelectedMemberChanged is raised
    /// only on the user's choice, not when code sets SelectedMember.
    /// </summary>
    public class EnumComboBox : UserControl
    {
        private readonly ComboBox _comboBox;
        private Type _enumerationType;

        public event Action<object, Enum> SelectedMemberChanged;

        public EnumComboBox()
        {
            _comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            _comboBox.SelectionChangeCommitted += (sender, e) => SelectedMemberChanged?.Invoke(this, SelectedMember);
            Controls.Add(_comboBox);
        }

        public Type EnumerationType
        {
            get { return _enumerationType; }
            set
            {
                _enumerationType = value;
                _comboBox.Items.Clear();
                if (value != null)
                {
                    foreach (Enum member in Enum.GetValues(value))
                    {
                        _comboBox.Items.Add(member.GetDescription());
                    }
                }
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
                _comboBox.SelectedIndex = value == null ? -1 : Array.IndexOf(Enum.GetValues(_enumerationType), value);
            }
        }
    }
}
