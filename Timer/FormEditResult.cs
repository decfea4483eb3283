/*
 * Lets a user edit a team's left and right target times for up to four rounds, and whether each
 * round counts. The constructor fills the numeric boxes from the team's lTimes and disables rounds
 * that have no entry. Every value change goes through SetTimeTarget, which refreshes the formatted
 * label and the round's validity checkbox. After OK sets DialogResult, the caller reads the edits
 * back with GetFormData, which assigns the box values to the team's time entries.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Timer {
    public partial class FormEditResult : Form {
        /// <summary>
        /// The Team passed to the constructor; GetFormData returns this same object.
        /// </summary>
        private Team _team;

        public FormEditResult(Team team) {
            InitializeComponent();
            _team = team;

            labelDescription.Text = _team.TrimDescription();

            // lTimes[0] is read unconditionally below, so a team with no times throws. Counts from
            // 1 to 3 disable the unused rounds; for example, a count of 2 disables rounds three
            // and four.
            if (team.lTimes.Count < 4) {
                DisableRoundElements(checkBoxFourthRoundValid, numericUpDownFourthRoundLeft, numericUpDownFourthRoundRight);
                if (team.lTimes.Count < 3) DisableRoundElements(checkBoxThirdRoundValid, numericUpDownThirdRoundLeft, numericUpDownThirdRoundRight);
                if (team.lTimes.Count < 2) DisableRoundElements(checkBoxSecondRoundValid, numericUpDownSecondRoundLeft, numericUpDownSecondRoundRight);
            }

            SetRoundFields(_team.lTimes[0], checkBoxFirstRoundValid, numericUpDownFirstRoundLeft, numericUpDownFirstRoundRight, labelFirstRoundLeftResult, labelFirstRoundRightResult);

            if (team.lTimes.Count > 1) {
                SetRoundFields(_team.lTimes[1], checkBoxSecondRoundValid, numericUpDownSecondRoundLeft, numericUpDownSecondRoundRight, labelSecondRoundLeftResult, labelSecondRoundRightResult);
                if (team.lTimes.Count > 2) SetRoundFields(_team.lTimes[2], checkBoxThirdRoundValid, numericUpDownThirdRoundLeft, numericUpDownThirdRoundRight, labelThirdRoundLeftResult, labelThirdRoundRightResult);
                if (team.lTimes.Count > 3) SetRoundFields(_team.lTimes[3], checkBoxFourthRoundValid, numericUpDownFourthRoundLeft, numericUpDownFourthRoundRight, labelFourthRoundLeftResult, labelFourthRoundRightResult);
            }
        }

        /// <summary>
        /// Disabled controls keep their designer default of 0, and GetFormData never reads them
        /// because it checks the same counts.
        /// </summary>
        private void DisableRoundElements(CheckBox checkBoxRoundValid, NumericUpDown numericUpDownRoundLeft, NumericUpDown numericUpDownRoundRight) {
            checkBoxRoundValid.Enabled = false;
            numericUpDownRoundLeft.Enabled = false;
            numericUpDownRoundRight.Enabled = false;
        }

        /// <summary>
        /// Both sides share one checkbox, so after this call the checkbox reflects the right side's
        /// validity.
        /// </summary>
        private void SetRoundFields(Time time, CheckBox checkBoxRoundValid, NumericUpDown numericUpDownRoundLeft, NumericUpDown numericUpDownRoundRight, Label labelRoundLeftResult, Label labelRoundRightResult) {
            SetTimeTarget(Time.RemoveMillisecond(time.left.time), numericUpDownRoundLeft, labelRoundLeftResult, checkBoxRoundValid);
            SetTimeTarget(Time.RemoveMillisecond(time.right.time), numericUpDownRoundRight, labelRoundRightResult, checkBoxRoundValid);
        }

        /// <summary>
        /// Box values are scaled back by 10, and final takes the larger side. For example, left
        /// 1234 and right 1250 give 12340, 12500 and a final of 12500. GetFormData ignores the
        /// returned Time.
        /// </summary>
        private Time GetRoundFields(Time time, CheckBox checkBoxRoundValid, NumericUpDown numericUpDownRoundLeft, NumericUpDown numericUpDownRoundRight) {
            time.left.time = (int) numericUpDownRoundLeft.Value * 10;
            time.right.time = (int) numericUpDownRoundRight.Value * 10;
            if (time.left.time > time.right.time) time.final.time = time.left.time;
            else time.final.time = time.right.time;
            time.final.isValid = checkBoxRoundValid.Checked;
            checkBoxRoundValid.Checked = time.final.isValid;
            return time;
        }

        /// <summary>
        /// value is in box units. Setting Value raises ValueChanged, which calls back here with the
        /// same value; the nested set raises no further event because the value is unchanged. A
        /// value above the 12000 maximum or below 0 makes the setter throw. The label and the
        /// validity check use value times 10, so 1234 becomes 12340.
        /// </summary>
        private void SetTimeTarget(int value, NumericUpDown numericUpDownRound, Label labelRound, CheckBox checkBox) {
            numericUpDownRound.Value = value;
            value *= 10;
            labelRound.Text = Time.TransformTime(value);
            checkBox.Checked = TimeDetail.IsValidTime(value);
        }

        /// <summary>
        /// Reads only the rounds present in lTimes, mirroring the constructor's checks.
        /// </summary>
        public Team GetFormData() {
            GetRoundFields(_team.lTimes[0], checkBoxFirstRoundValid, numericUpDownFirstRoundLeft, numericUpDownFirstRoundRight);

            if (_team.lTimes.Count > 1) {
                GetRoundFields(_team.lTimes[1], checkBoxSecondRoundValid, numericUpDownSecondRoundLeft, numericUpDownSecondRoundRight);
                if (_team.lTimes.Count > 2) GetRoundFields(_team.lTimes[2], checkBoxThirdRoundValid, numericUpDownThirdRoundLeft, numericUpDownThirdRoundRight);
                if (_team.lTimes.Count > 3) GetRoundFields(_team.lTimes[3], checkBoxFourthRoundValid, numericUpDownFourthRoundLeft, numericUpDownFourthRoundRight);
            }

            return _team;
        }

        /// <summary>
        /// No DialogResult is set here, so the caller does not receive OK.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// OK must be set before Close so the caller knows to call GetFormData.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region numericUpDown

        /// <summary>
        /// Each handler passes its own box and label plus the round's shared checkbox. Editing
        /// either side therefore resets the checkbox from that side's time, overriding a manual
        /// tick.
        /// </summary>
        private void numericUpDownFirstRoundLeft_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int) numericUpDownFirstRoundLeft.Value, numericUpDownFirstRoundLeft, labelFirstRoundLeftResult, checkBoxFirstRoundValid);
        }

        private void numericUpDownFirstRoundRight_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int) numericUpDownFirstRoundRight.Value, numericUpDownFirstRoundRight, labelFirstRoundRightResult, checkBoxFirstRoundValid);
        }

        private void numericUpDownSecondRoundLeft_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownSecondRoundLeft.Value, numericUpDownSecondRoundLeft, labelSecondRoundLeftResult, checkBoxSecondRoundValid);
        }

        private void numericUpDownSecondRoundRight_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownSecondRoundRight.Value, numericUpDownSecondRoundRight, labelSecondRoundRightResult, checkBoxSecondRoundValid);
        }

        private void numericUpDownThirdRoundLeft_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownThirdRoundLeft.Value, numericUpDownThirdRoundLeft, labelThirdRoundLeftResult, checkBoxThirdRoundValid);
        }

        private void numericUpDownThirdRoundRight_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownThirdRoundRight.Value, numericUpDownThirdRoundRight, labelThirdRoundRightResult, checkBoxThirdRoundValid);
        }

        private void numericUpDownFourthRoundLeft_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownFourthRoundLeft.Value, numericUpDownFourthRoundLeft, labelFourthRoundLeftResult, checkBoxFourthRoundValid);
        }

        private void numericUpDownFourthRoundRight_ValueChanged(object sender, EventArgs e) {
            SetTimeTarget((int)numericUpDownFourthRoundRight.Value, numericUpDownFourthRoundRight, labelFourthRoundRightResult, checkBoxFourthRoundValid);
        }
        #endregion
    }
}
