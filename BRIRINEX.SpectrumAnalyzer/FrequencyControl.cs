using System;
using System.Windows.Forms;
using BRIRINEX.Common.ValueTypes;

namespace BRIRINEX.SpectrumAnalyzer
{
    /// <summary>
    /// Shows a frequency as text; FrequencyChanged is raised when the user commits text (Enter or
    /// leaving the field) that FrequencyValue.TryParse accepts. Other text is refused and the
    /// field shows its frequency again.
    /// </summary>
    public class FrequencyControl : UserControl
    {
        private readonly TextBox _textBox;
        private FrequencyValue _frequency;

        public event Action<object, FrequencyValue> FrequencyChanged;

        public FrequencyControl()
        {
            _textBox = new TextBox { Dock = DockStyle.Fill };
            _textBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    CommitText();
                }
            };
            _textBox.Leave += (sender, e) => CommitText();
            Controls.Add(_textBox);
        }

        /// <summary>
        /// The frequency shown, or null for an empty field.
        /// </summary>
        public FrequencyValue Frequency
        {
            get { return _frequency; }
            set
            {
                _frequency = value;
                _textBox.Text = value == null ? string.Empty : value.ToString();
            }
        }

        private void CommitText()
        {
            string shownText = _frequency == null ? string.Empty : _frequency.ToString();
            if (_textBox.Text == shownText)
            {
                return;
            }

            FrequencyValue newFrequency;
            if (FrequencyValue.TryParse(_textBox.Text, out newFrequency))
            {
                Frequency = newFrequency;
                FrequencyChanged?.Invoke(this, newFrequency);
            }
            else
            {
                _textBox.Text = shownText;
            }
        }
    }
}
