namespace Timer {
    partial class FormEditResult {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.numericUpDownFirstRoundLeft = new System.Windows.Forms.NumericUpDown();
            this.labelFirstRoundLeftDescription = new System.Windows.Forms.Label();
            this.labelFristRoundRightDescription = new System.Windows.Forms.Label();
            this.numericUpDownFirstRoundRight = new System.Windows.Forms.NumericUpDown();
            this.labelFirstRound = new System.Windows.Forms.Label();
            this.checkBoxFirstRoundValid = new System.Windows.Forms.CheckBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelFirstRoundLeftResult = new System.Windows.Forms.Label();
            this.labelFirstRoundRightResult = new System.Windows.Forms.Label();
            this.labelSecondRoundRightResult = new System.Windows.Forms.Label();
            this.labelSecondRoundLeftResult = new System.Windows.Forms.Label();
            this.checkBoxSecondRoundValid = new System.Windows.Forms.CheckBox();
            this.labelSecondRound = new System.Windows.Forms.Label();
            this.numericUpDownSecondRoundRight = new System.Windows.Forms.NumericUpDown();
            this.labelSecondRoundRightDescription = new System.Windows.Forms.Label();
            this.labelSecondRoundLeftDescription = new System.Windows.Forms.Label();
            this.numericUpDownSecondRoundLeft = new System.Windows.Forms.NumericUpDown();
            this.labelThirdRoundRightResult = new System.Windows.Forms.Label();
            this.labelThirdRoundLeftResult = new System.Windows.Forms.Label();
            this.checkBoxThirdRoundValid = new System.Windows.Forms.CheckBox();
            this.labelThirdRound = new System.Windows.Forms.Label();
            this.numericUpDownThirdRoundRight = new System.Windows.Forms.NumericUpDown();
            this.labelThirdRoundRightDescription = new System.Windows.Forms.Label();
            this.labelThirdRoundLeftDescription = new System.Windows.Forms.Label();
            this.numericUpDownThirdRoundLeft = new System.Windows.Forms.NumericUpDown();
            this.labelFourthRoundRightResult = new System.Windows.Forms.Label();
            this.labelFourthRoundLeftResult = new System.Windows.Forms.Label();
            this.checkBoxFourthRoundValid = new System.Windows.Forms.CheckBox();
            this.labelFourthRound = new System.Windows.Forms.Label();
            this.numericUpDownFourthRoundRight = new System.Windows.Forms.NumericUpDown();
            this.labelFourthRoundRightDescription = new System.Windows.Forms.Label();
            this.labelFourthRoundLeftDescription = new System.Windows.Forms.Label();
            this.numericUpDownFourthRoundLeft = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstRoundLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstRoundRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondRoundRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondRoundLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThirdRoundRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThirdRoundLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFourthRoundRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFourthRoundLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownFirstRoundLeft
            // 
            this.numericUpDownFirstRoundLeft.Location = new System.Drawing.Point(157, 140);
            this.numericUpDownFirstRoundLeft.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownFirstRoundLeft.Name = "numericUpDownFirstRoundLeft";
            this.numericUpDownFirstRoundLeft.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownFirstRoundLeft.TabIndex = 2;
            this.numericUpDownFirstRoundLeft.ValueChanged += new System.EventHandler(this.numericUpDownFirstRoundLeft_ValueChanged);
            // 
            // labelFirstRoundLeftDescription
            // 
            this.labelFirstRoundLeftDescription.AutoSize = true;
            this.labelFirstRoundLeftDescription.Location = new System.Drawing.Point(51, 143);
            this.labelFirstRoundLeftDescription.Name = "labelFirstRoundLeftDescription";
            this.labelFirstRoundLeftDescription.Size = new System.Drawing.Size(100, 25);
            this.labelFirstRoundLeftDescription.TabIndex = 0;
            this.labelFirstRoundLeftDescription.Text = "Levý terč";
            // 
            // labelFristRoundRightDescription
            // 
            this.labelFristRoundRightDescription.AutoSize = true;
            this.labelFristRoundRightDescription.Location = new System.Drawing.Point(51, 190);
            this.labelFristRoundRightDescription.Name = "labelFristRoundRightDescription";
            this.labelFristRoundRightDescription.Size = new System.Drawing.Size(109, 25);
            this.labelFristRoundRightDescription.TabIndex = 0;
            this.labelFristRoundRightDescription.Text = "Pravý terč";
            // 
            // numericUpDownFirstRoundRight
            // 
            this.numericUpDownFirstRoundRight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFirstRoundRight.Location = new System.Drawing.Point(157, 190);
            this.numericUpDownFirstRoundRight.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownFirstRoundRight.Name = "numericUpDownFirstRoundRight";
            this.numericUpDownFirstRoundRight.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownFirstRoundRight.TabIndex = 3;
            this.numericUpDownFirstRoundRight.ValueChanged += new System.EventHandler(this.numericUpDownFirstRoundRight_ValueChanged);
            // 
            // labelFirstRound
            // 
            this.labelFirstRound.AutoSize = true;
            this.labelFirstRound.Location = new System.Drawing.Point(22, 106);
            this.labelFirstRound.Name = "labelFirstRound";
            this.labelFirstRound.Size = new System.Drawing.Size(76, 25);
            this.labelFirstRound.TabIndex = 0;
            this.labelFirstRound.Text = "1. kolo";
            // 
            // checkBoxFirstRoundValid
            // 
            this.checkBoxFirstRoundValid.AutoSize = true;
            this.checkBoxFirstRoundValid.Location = new System.Drawing.Point(107, 105);
            this.checkBoxFirstRoundValid.Name = "checkBoxFirstRoundValid";
            this.checkBoxFirstRoundValid.Size = new System.Drawing.Size(156, 29);
            this.checkBoxFirstRoundValid.TabIndex = 1;
            this.checkBoxFirstRoundValid.Text = "uznaný běh";
            this.checkBoxFirstRoundValid.UseVisualStyleBackColor = true;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 28.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(226, 85);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "Popis";
            // 
            // labelFirstRoundLeftResult
            // 
            this.labelFirstRoundLeftResult.AutoSize = true;
            this.labelFirstRoundLeftResult.Location = new System.Drawing.Point(295, 143);
            this.labelFirstRoundLeftResult.Name = "labelFirstRoundLeftResult";
            this.labelFirstRoundLeftResult.Size = new System.Drawing.Size(100, 25);
            this.labelFirstRoundLeftResult.TabIndex = 0;
            this.labelFirstRoundLeftResult.Text = "Levý terč";
            // 
            // labelFirstRoundRightResult
            // 
            this.labelFirstRoundRightResult.AutoSize = true;
            this.labelFirstRoundRightResult.Location = new System.Drawing.Point(295, 192);
            this.labelFirstRoundRightResult.Name = "labelFirstRoundRightResult";
            this.labelFirstRoundRightResult.Size = new System.Drawing.Size(109, 25);
            this.labelFirstRoundRightResult.TabIndex = 0;
            this.labelFirstRoundRightResult.Text = "Pravý terč";
            // 
            // labelSecondRoundRightResult
            // 
            this.labelSecondRoundRightResult.AutoSize = true;
            this.labelSecondRoundRightResult.Location = new System.Drawing.Point(765, 192);
            this.labelSecondRoundRightResult.Name = "labelSecondRoundRightResult";
            this.labelSecondRoundRightResult.Size = new System.Drawing.Size(109, 25);
            this.labelSecondRoundRightResult.TabIndex = 0;
            this.labelSecondRoundRightResult.Text = "Pravý terč";
            // 
            // labelSecondRoundLeftResult
            // 
            this.labelSecondRoundLeftResult.AutoSize = true;
            this.labelSecondRoundLeftResult.Location = new System.Drawing.Point(765, 143);
            this.labelSecondRoundLeftResult.Name = "labelSecondRoundLeftResult";
            this.labelSecondRoundLeftResult.Size = new System.Drawing.Size(100, 25);
            this.labelSecondRoundLeftResult.TabIndex = 0;
            this.labelSecondRoundLeftResult.Text = "Levý terč";
            // 
            // checkBoxSecondRoundValid
            // 
            this.checkBoxSecondRoundValid.AutoSize = true;
            this.checkBoxSecondRoundValid.Location = new System.Drawing.Point(577, 105);
            this.checkBoxSecondRoundValid.Name = "checkBoxSecondRoundValid";
            this.checkBoxSecondRoundValid.Size = new System.Drawing.Size(156, 29);
            this.checkBoxSecondRoundValid.TabIndex = 4;
            this.checkBoxSecondRoundValid.Text = "uznaný běh";
            this.checkBoxSecondRoundValid.UseVisualStyleBackColor = true;
            // 
            // labelSecondRound
            // 
            this.labelSecondRound.AutoSize = true;
            this.labelSecondRound.Location = new System.Drawing.Point(492, 106);
            this.labelSecondRound.Name = "labelSecondRound";
            this.labelSecondRound.Size = new System.Drawing.Size(76, 25);
            this.labelSecondRound.TabIndex = 0;
            this.labelSecondRound.Text = "2. kolo";
            // 
            // numericUpDownSecondRoundRight
            // 
            this.numericUpDownSecondRoundRight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSecondRoundRight.Location = new System.Drawing.Point(627, 190);
            this.numericUpDownSecondRoundRight.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownSecondRoundRight.Name = "numericUpDownSecondRoundRight";
            this.numericUpDownSecondRoundRight.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownSecondRoundRight.TabIndex = 6;
            this.numericUpDownSecondRoundRight.ValueChanged += new System.EventHandler(this.numericUpDownSecondRoundRight_ValueChanged);
            // 
            // labelSecondRoundRightDescription
            // 
            this.labelSecondRoundRightDescription.AutoSize = true;
            this.labelSecondRoundRightDescription.Location = new System.Drawing.Point(521, 190);
            this.labelSecondRoundRightDescription.Name = "labelSecondRoundRightDescription";
            this.labelSecondRoundRightDescription.Size = new System.Drawing.Size(109, 25);
            this.labelSecondRoundRightDescription.TabIndex = 0;
            this.labelSecondRoundRightDescription.Text = "Pravý terč";
            // 
            // labelSecondRoundLeftDescription
            // 
            this.labelSecondRoundLeftDescription.AutoSize = true;
            this.labelSecondRoundLeftDescription.Location = new System.Drawing.Point(521, 143);
            this.labelSecondRoundLeftDescription.Name = "labelSecondRoundLeftDescription";
            this.labelSecondRoundLeftDescription.Size = new System.Drawing.Size(100, 25);
            this.labelSecondRoundLeftDescription.TabIndex = 0;
            this.labelSecondRoundLeftDescription.Text = "Levý terč";
            // 
            // numericUpDownSecondRoundLeft
            // 
            this.numericUpDownSecondRoundLeft.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSecondRoundLeft.Location = new System.Drawing.Point(627, 140);
            this.numericUpDownSecondRoundLeft.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownSecondRoundLeft.Name = "numericUpDownSecondRoundLeft";
            this.numericUpDownSecondRoundLeft.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownSecondRoundLeft.TabIndex = 5;
            this.numericUpDownSecondRoundLeft.ValueChanged += new System.EventHandler(this.numericUpDownSecondRoundLeft_ValueChanged);
            // 
            // labelThirdRoundRightResult
            // 
            this.labelThirdRoundRightResult.AutoSize = true;
            this.labelThirdRoundRightResult.Location = new System.Drawing.Point(295, 329);
            this.labelThirdRoundRightResult.Name = "labelThirdRoundRightResult";
            this.labelThirdRoundRightResult.Size = new System.Drawing.Size(109, 25);
            this.labelThirdRoundRightResult.TabIndex = 0;
            this.labelThirdRoundRightResult.Text = "Pravý terč";
            // 
            // labelThirdRoundLeftResult
            // 
            this.labelThirdRoundLeftResult.AutoSize = true;
            this.labelThirdRoundLeftResult.Location = new System.Drawing.Point(295, 280);
            this.labelThirdRoundLeftResult.Name = "labelThirdRoundLeftResult";
            this.labelThirdRoundLeftResult.Size = new System.Drawing.Size(100, 25);
            this.labelThirdRoundLeftResult.TabIndex = 0;
            this.labelThirdRoundLeftResult.Text = "Levý terč";
            // 
            // checkBoxThirdRoundValid
            // 
            this.checkBoxThirdRoundValid.AutoSize = true;
            this.checkBoxThirdRoundValid.Location = new System.Drawing.Point(107, 242);
            this.checkBoxThirdRoundValid.Name = "checkBoxThirdRoundValid";
            this.checkBoxThirdRoundValid.Size = new System.Drawing.Size(156, 29);
            this.checkBoxThirdRoundValid.TabIndex = 7;
            this.checkBoxThirdRoundValid.Text = "uznaný běh";
            this.checkBoxThirdRoundValid.UseVisualStyleBackColor = true;
            // 
            // labelThirdRound
            // 
            this.labelThirdRound.AutoSize = true;
            this.labelThirdRound.Location = new System.Drawing.Point(22, 243);
            this.labelThirdRound.Name = "labelThirdRound";
            this.labelThirdRound.Size = new System.Drawing.Size(76, 25);
            this.labelThirdRound.TabIndex = 0;
            this.labelThirdRound.Text = "3. kolo";
            // 
            // numericUpDownThirdRoundRight
            // 
            this.numericUpDownThirdRoundRight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownThirdRoundRight.Location = new System.Drawing.Point(157, 327);
            this.numericUpDownThirdRoundRight.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownThirdRoundRight.Name = "numericUpDownThirdRoundRight";
            this.numericUpDownThirdRoundRight.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownThirdRoundRight.TabIndex = 9;
            this.numericUpDownThirdRoundRight.ValueChanged += new System.EventHandler(this.numericUpDownThirdRoundRight_ValueChanged);
            // 
            // labelThirdRoundRightDescription
            // 
            this.labelThirdRoundRightDescription.AutoSize = true;
            this.labelThirdRoundRightDescription.Location = new System.Drawing.Point(51, 327);
            this.labelThirdRoundRightDescription.Name = "labelThirdRoundRightDescription";
            this.labelThirdRoundRightDescription.Size = new System.Drawing.Size(109, 25);
            this.labelThirdRoundRightDescription.TabIndex = 0;
            this.labelThirdRoundRightDescription.Text = "Pravý terč";
            // 
            // labelThirdRoundLeftDescription
            // 
            this.labelThirdRoundLeftDescription.AutoSize = true;
            this.labelThirdRoundLeftDescription.Location = new System.Drawing.Point(51, 280);
            this.labelThirdRoundLeftDescription.Name = "labelThirdRoundLeftDescription";
            this.labelThirdRoundLeftDescription.Size = new System.Drawing.Size(100, 25);
            this.labelThirdRoundLeftDescription.TabIndex = 0;
            this.labelThirdRoundLeftDescription.Text = "Levý terč";
            // 
            // numericUpDownThirdRoundLeft
            // 
            this.numericUpDownThirdRoundLeft.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownThirdRoundLeft.Location = new System.Drawing.Point(157, 277);
            this.numericUpDownThirdRoundLeft.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownThirdRoundLeft.Name = "numericUpDownThirdRoundLeft";
            this.numericUpDownThirdRoundLeft.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownThirdRoundLeft.TabIndex = 8;
            this.numericUpDownThirdRoundLeft.ValueChanged += new System.EventHandler(this.numericUpDownThirdRoundLeft_ValueChanged);
            // 
            // labelFourthRoundRightResult
            // 
            this.labelFourthRoundRightResult.AutoSize = true;
            this.labelFourthRoundRightResult.Location = new System.Drawing.Point(765, 329);
            this.labelFourthRoundRightResult.Name = "labelFourthRoundRightResult";
            this.labelFourthRoundRightResult.Size = new System.Drawing.Size(109, 25);
            this.labelFourthRoundRightResult.TabIndex = 0;
            this.labelFourthRoundRightResult.Text = "Pravý terč";
            // 
            // labelFourthRoundLeftResult
            // 
            this.labelFourthRoundLeftResult.AutoSize = true;
            this.labelFourthRoundLeftResult.Location = new System.Drawing.Point(765, 280);
            this.labelFourthRoundLeftResult.Name = "labelFourthRoundLeftResult";
            this.labelFourthRoundLeftResult.Size = new System.Drawing.Size(100, 25);
            this.labelFourthRoundLeftResult.TabIndex = 0;
            this.labelFourthRoundLeftResult.Text = "Levý terč";
            // 
            // checkBoxFourthRoundValid
            // 
            this.checkBoxFourthRoundValid.AutoSize = true;
            this.checkBoxFourthRoundValid.Location = new System.Drawing.Point(577, 242);
            this.checkBoxFourthRoundValid.Name = "checkBoxFourthRoundValid";
            this.checkBoxFourthRoundValid.Size = new System.Drawing.Size(156, 29);
            this.checkBoxFourthRoundValid.TabIndex = 10;
            this.checkBoxFourthRoundValid.Text = "uznaný běh";
            this.checkBoxFourthRoundValid.UseVisualStyleBackColor = true;
            // 
            // labelFourthRound
            // 
            this.labelFourthRound.AutoSize = true;
            this.labelFourthRound.Location = new System.Drawing.Point(492, 243);
            this.labelFourthRound.Name = "labelFourthRound";
            this.labelFourthRound.Size = new System.Drawing.Size(76, 25);
            this.labelFourthRound.TabIndex = 0;
            this.labelFourthRound.Text = "4. kolo";
            // 
            // numericUpDownFourthRoundRight
            // 
            this.numericUpDownFourthRoundRight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFourthRoundRight.Location = new System.Drawing.Point(627, 327);
            this.numericUpDownFourthRoundRight.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownFourthRoundRight.Name = "numericUpDownFourthRoundRight";
            this.numericUpDownFourthRoundRight.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownFourthRoundRight.TabIndex = 12;
            this.numericUpDownFourthRoundRight.ValueChanged += new System.EventHandler(this.numericUpDownFourthRoundRight_ValueChanged);
            // 
            // labelFourthRoundRightDescription
            // 
            this.labelFourthRoundRightDescription.AutoSize = true;
            this.labelFourthRoundRightDescription.Location = new System.Drawing.Point(521, 327);
            this.labelFourthRoundRightDescription.Name = "labelFourthRoundRightDescription";
            this.labelFourthRoundRightDescription.Size = new System.Drawing.Size(109, 25);
            this.labelFourthRoundRightDescription.TabIndex = 0;
            this.labelFourthRoundRightDescription.Text = "Pravý terč";
            // 
            // labelFourthRoundLeftDescription
            // 
            this.labelFourthRoundLeftDescription.AutoSize = true;
            this.labelFourthRoundLeftDescription.Location = new System.Drawing.Point(521, 280);
            this.labelFourthRoundLeftDescription.Name = "labelFourthRoundLeftDescription";
            this.labelFourthRoundLeftDescription.Size = new System.Drawing.Size(100, 25);
            this.labelFourthRoundLeftDescription.TabIndex = 0;
            this.labelFourthRoundLeftDescription.Text = "Levý terč";
            // 
            // numericUpDownFourthRoundLeft
            // 
            this.numericUpDownFourthRoundLeft.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFourthRoundLeft.Location = new System.Drawing.Point(627, 277);
            this.numericUpDownFourthRoundLeft.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.numericUpDownFourthRoundLeft.Name = "numericUpDownFourthRoundLeft";
            this.numericUpDownFourthRoundLeft.Size = new System.Drawing.Size(132, 31);
            this.numericUpDownFourthRoundLeft.TabIndex = 11;
            this.numericUpDownFourthRoundLeft.ValueChanged += new System.EventHandler(this.numericUpDownFourthRoundLeft_ValueChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(773, 379);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(92, 38);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(870, 379);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 38);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormEditResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 429);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelFourthRoundRightResult);
            this.Controls.Add(this.labelFourthRoundLeftResult);
            this.Controls.Add(this.checkBoxFourthRoundValid);
            this.Controls.Add(this.labelFourthRound);
            this.Controls.Add(this.numericUpDownFourthRoundRight);
            this.Controls.Add(this.labelFourthRoundRightDescription);
            this.Controls.Add(this.labelFourthRoundLeftDescription);
            this.Controls.Add(this.numericUpDownFourthRoundLeft);
            this.Controls.Add(this.labelThirdRoundRightResult);
            this.Controls.Add(this.labelThirdRoundLeftResult);
            this.Controls.Add(this.checkBoxThirdRoundValid);
            this.Controls.Add(this.labelThirdRound);
            this.Controls.Add(this.numericUpDownThirdRoundRight);
            this.Controls.Add(this.labelThirdRoundRightDescription);
            this.Controls.Add(this.labelThirdRoundLeftDescription);
            this.Controls.Add(this.numericUpDownThirdRoundLeft);
            this.Controls.Add(this.labelSecondRoundRightResult);
            this.Controls.Add(this.labelSecondRoundLeftResult);
            this.Controls.Add(this.checkBoxSecondRoundValid);
            this.Controls.Add(this.labelSecondRound);
            this.Controls.Add(this.numericUpDownSecondRoundRight);
            this.Controls.Add(this.labelSecondRoundRightDescription);
            this.Controls.Add(this.labelSecondRoundLeftDescription);
            this.Controls.Add(this.numericUpDownSecondRoundLeft);
            this.Controls.Add(this.labelFirstRoundRightResult);
            this.Controls.Add(this.labelFirstRoundLeftResult);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.checkBoxFirstRoundValid);
            this.Controls.Add(this.labelFirstRound);
            this.Controls.Add(this.numericUpDownFirstRoundRight);
            this.Controls.Add(this.labelFristRoundRightDescription);
            this.Controls.Add(this.labelFirstRoundLeftDescription);
            this.Controls.Add(this.numericUpDownFirstRoundLeft);
            this.MinimumSize = new System.Drawing.Size(1000, 500);
            this.Name = "FormEditResult";
            this.Text = "Úprava výsledků";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstRoundLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstRoundRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondRoundRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondRoundLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThirdRoundRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThirdRoundLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFourthRoundRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFourthRoundLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownFirstRoundLeft;
        private System.Windows.Forms.Label labelFirstRoundLeftDescription;
        private System.Windows.Forms.Label labelFristRoundRightDescription;
        private System.Windows.Forms.NumericUpDown numericUpDownFirstRoundRight;
        private System.Windows.Forms.Label labelFirstRound;
        private System.Windows.Forms.CheckBox checkBoxFirstRoundValid;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelFirstRoundLeftResult;
        private System.Windows.Forms.Label labelFirstRoundRightResult;
        private System.Windows.Forms.Label labelSecondRoundRightResult;
        private System.Windows.Forms.Label labelSecondRoundLeftResult;
        private System.Windows.Forms.CheckBox checkBoxSecondRoundValid;
        private System.Windows.Forms.Label labelSecondRound;
        private System.Windows.Forms.NumericUpDown numericUpDownSecondRoundRight;
        private System.Windows.Forms.Label labelSecondRoundRightDescription;
        private System.Windows.Forms.Label labelSecondRoundLeftDescription;
        private System.Windows.Forms.NumericUpDown numericUpDownSecondRoundLeft;
        private System.Windows.Forms.Label labelThirdRoundRightResult;
        private System.Windows.Forms.Label labelThirdRoundLeftResult;
        private System.Windows.Forms.CheckBox checkBoxThirdRoundValid;
        private System.Windows.Forms.Label labelThirdRound;
        private System.Windows.Forms.NumericUpDown numericUpDownThirdRoundRight;
        private System.Windows.Forms.Label labelThirdRoundRightDescription;
        private System.Windows.Forms.Label labelThirdRoundLeftDescription;
        private System.Windows.Forms.NumericUpDown numericUpDownThirdRoundLeft;
        private System.Windows.Forms.Label labelFourthRoundRightResult;
        private System.Windows.Forms.Label labelFourthRoundLeftResult;
        private System.Windows.Forms.CheckBox checkBoxFourthRoundValid;
        private System.Windows.Forms.Label labelFourthRound;
        private System.Windows.Forms.NumericUpDown numericUpDownFourthRoundRight;
        private System.Windows.Forms.Label labelFourthRoundRightDescription;
        private System.Windows.Forms.Label labelFourthRoundLeftDescription;
        private System.Windows.Forms.NumericUpDown numericUpDownFourthRoundLeft;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
