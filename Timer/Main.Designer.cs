namespace Timer
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageTimer = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelTimer = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxFirstTrack = new System.Windows.Forms.ListBox();
            this.tableLayoutPanelFirstTrack = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFirstTrackInvalid = new System.Windows.Forms.Button();
            this.labelTimeFirstTrackLeft = new System.Windows.Forms.Label();
            this.labelTimeFirstTrackRight = new System.Windows.Forms.Label();
            this.labelTimeFirstTrackFinal = new System.Windows.Forms.Label();
            this.tableLayoutPanelSecondTrack = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSecondTrackInvalid = new System.Windows.Forms.Button();
            this.labelTimeSecondTrackFinal = new System.Windows.Forms.Label();
            this.labelTimeSecondTrackRight = new System.Windows.Forms.Label();
            this.labelTimeSecondTrackLeft = new System.Windows.Forms.Label();
            this.listBoxSecondTrack = new System.Windows.Forms.ListBox();
            this.tableLayoutPanelThirdTrack = new System.Windows.Forms.TableLayoutPanel();
            this.buttonThirdTrackInvalid = new System.Windows.Forms.Button();
            this.labelTimeThirdTrackLeft = new System.Windows.Forms.Label();
            this.labelTimeThirdTrackRight = new System.Windows.Forms.Label();
            this.labelTimeThirdTrackFinal = new System.Windows.Forms.Label();
            this.listBoxThirdTrack = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonResetTimers = new System.Windows.Forms.Button();
            this.tabPagePrezentation = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelPrezentationBody = new System.Windows.Forms.TableLayoutPanel();
            this.treeViewPrezentation = new System.Windows.Forms.TreeView();
            this.treeViewCategories = new System.Windows.Forms.TreeView();
            this.tableLayoutPanelPrezentationHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPrezentationHeaderPanelControl2 = new System.Windows.Forms.Panel();
            this.comboBoxCloseCategoriesGroup = new System.Windows.Forms.ComboBox();
            this.buttonCloseCategory = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrezentationHeaderPanelControl1 = new System.Windows.Forms.Panel();
            this.buttonRemoveAssocation = new System.Windows.Forms.Button();
            this.buttonAddAssocation = new System.Windows.Forms.Button();
            this.comboBoxAssociation = new System.Windows.Forms.ComboBox();
            this.labelSDH = new System.Windows.Forms.Label();
            this.tabPageSetings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSetingsFiresport = new System.Windows.Forms.Label();
            this.labelSetingsRace = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTrackCount = new System.Windows.Forms.Label();
            this.labelFiresportYear = new System.Windows.Forms.Label();
            this.comboBoxTypeTimer = new System.Windows.Forms.ComboBox();
            this.numericUpDownRoundCount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNumberTrackCount = new System.Windows.Forms.NumericUpDown();
            this.labelFiresportPassword = new System.Windows.Forms.Label();
            this.labelFiresportLeague = new System.Windows.Forms.Label();
            this.textBoxFiresportPassword = new System.Windows.Forms.TextBox();
            this.comboBoxFiresportLeague = new System.Windows.Forms.ComboBox();
            this.labelFiresportName = new System.Windows.Forms.Label();
            this.textBoxFiresportLogin = new System.Windows.Forms.TextBox();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelRoundCount = new System.Windows.Forms.Label();
            this.labelTypeTimer = new System.Windows.Forms.Label();
            this.listBoxFiresportCompetition = new System.Windows.Forms.ListBox();
            this.numericUpDownFiresportYear = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSetSetings = new System.Windows.Forms.Button();
            this.buttonCreateDumyStartTeam = new System.Windows.Forms.Button();
            this.tabPageResults = new System.Windows.Forms.TabPage();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leftTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rightTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelResultsHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonExportToFiresport = new System.Windows.Forms.Button();
            this.comboBoxResultsFiltr = new System.Windows.Forms.ComboBox();
            this.labelResultsFiltr = new System.Windows.Forms.Label();
            this.buttonExportToCSV = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.tabPageMockData = new System.Windows.Forms.TabPage();
            this.buttonSetOneAssociationMock = new System.Windows.Forms.Button();
            this.buttonSetAllMock = new System.Windows.Forms.Button();
            this.buttonSetAdolescentsMock = new System.Windows.Forms.Button();
            this.labelMockDescription = new System.Windows.Forms.Label();
            this.buttonSetWomenMock = new System.Windows.Forms.Button();
            this.buttonGenerateMocTime = new System.Windows.Forms.Button();
            this.buttonSetKidsMock = new System.Windows.Forms.Button();
            this.buttonSetManMock = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageTimer.SuspendLayout();
            this.tableLayoutPanelTimer.SuspendLayout();
            this.tableLayoutPanelFirstTrack.SuspendLayout();
            this.tableLayoutPanelSecondTrack.SuspendLayout();
            this.tableLayoutPanelThirdTrack.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tabPagePrezentation.SuspendLayout();
            this.tableLayoutPanelPrezentationBody.SuspendLayout();
            this.tableLayoutPanelPrezentationHeader.SuspendLayout();
            this.tableLayoutPanelPrezentationHeaderPanelControl2.SuspendLayout();
            this.tableLayoutPanelPrezentationHeaderPanelControl1.SuspendLayout();
            this.tabPageSetings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberTrackCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFiresportYear)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelResultsHeader.SuspendLayout();
            this.tabPageMockData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageTimer);
            this.tabControl.Controls.Add(this.tabPagePrezentation);
            this.tabControl.Controls.Add(this.tabPageSetings);
            this.tabControl.Controls.Add(this.tabPageResults);
            this.tabControl.Controls.Add(this.tabPageMockData);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1254, 729);
            this.tabControl.TabIndex = 1;
            this.tabControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseClick);
            // 
            // tabPageTimer
            // 
            this.tabPageTimer.Controls.Add(this.tableLayoutPanelTimer);
            this.tabPageTimer.Controls.Add(this.tableLayoutPanel);
            this.tabPageTimer.Location = new System.Drawing.Point(8, 39);
            this.tabPageTimer.Name = "tabPageTimer";
            this.tabPageTimer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTimer.Size = new System.Drawing.Size(1238, 682);
            this.tabPageTimer.TabIndex = 0;
            this.tabPageTimer.Text = "Stopky";
            this.tabPageTimer.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTimer
            // 
            this.tableLayoutPanelTimer.ColumnCount = 3;
            this.tableLayoutPanelTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTimer.Controls.Add(this.listBoxFirstTrack, 0, 1);
            this.tableLayoutPanelTimer.Controls.Add(this.tableLayoutPanelFirstTrack, 0, 0);
            this.tableLayoutPanelTimer.Controls.Add(this.tableLayoutPanelSecondTrack, 1, 0);
            this.tableLayoutPanelTimer.Controls.Add(this.listBoxSecondTrack, 1, 1);
            this.tableLayoutPanelTimer.Controls.Add(this.tableLayoutPanelThirdTrack, 2, 0);
            this.tableLayoutPanelTimer.Controls.Add(this.listBoxThirdTrack, 2, 1);
            this.tableLayoutPanelTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTimer.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanelTimer.Name = "tableLayoutPanelTimer";
            this.tableLayoutPanelTimer.RowCount = 2;
            this.tableLayoutPanelTimer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelTimer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelTimer.Size = new System.Drawing.Size(1232, 626);
            this.tableLayoutPanelTimer.TabIndex = 6;
            // 
            // listBoxFirstTrack
            // 
            this.listBoxFirstTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFirstTrack.FormattingEnabled = true;
            this.listBoxFirstTrack.ItemHeight = 25;
            this.listBoxFirstTrack.Location = new System.Drawing.Point(3, 253);
            this.listBoxFirstTrack.Name = "listBoxFirstTrack";
            this.listBoxFirstTrack.Size = new System.Drawing.Size(404, 370);
            this.listBoxFirstTrack.TabIndex = 0;
            this.listBoxFirstTrack.TabStop = false;
            // 
            // tableLayoutPanelFirstTrack
            // 
            this.tableLayoutPanelFirstTrack.ColumnCount = 2;
            this.tableLayoutPanelFirstTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstTrack.Controls.Add(this.buttonFirstTrackInvalid, 1, 1);
            this.tableLayoutPanelFirstTrack.Controls.Add(this.labelTimeFirstTrackLeft, 0, 0);
            this.tableLayoutPanelFirstTrack.Controls.Add(this.labelTimeFirstTrackRight, 1, 0);
            this.tableLayoutPanelFirstTrack.Controls.Add(this.labelTimeFirstTrackFinal, 0, 1);
            this.tableLayoutPanelFirstTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirstTrack.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelFirstTrack.Name = "tableLayoutPanelFirstTrack";
            this.tableLayoutPanelFirstTrack.RowCount = 2;
            this.tableLayoutPanelFirstTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFirstTrack.Size = new System.Drawing.Size(404, 244);
            this.tableLayoutPanelFirstTrack.TabIndex = 1;
            // 
            // buttonFirstTrackInvalid
            // 
            this.buttonFirstTrackInvalid.BackColor = System.Drawing.Color.Transparent;
            this.buttonFirstTrackInvalid.Location = new System.Drawing.Point(205, 125);
            this.buttonFirstTrackInvalid.Name = "buttonFirstTrackInvalid";
            this.buttonFirstTrackInvalid.Size = new System.Drawing.Size(107, 44);
            this.buttonFirstTrackInvalid.TabIndex = 3;
            this.buttonFirstTrackInvalid.Text = "N";
            this.buttonFirstTrackInvalid.UseVisualStyleBackColor = false;
            this.buttonFirstTrackInvalid.Click += new System.EventHandler(this.buttonFirstTrackInvalid_Click);
            // 
            // labelTimeFirstTrackLeft
            // 
            this.labelTimeFirstTrackLeft.AutoSize = true;
            this.labelTimeFirstTrackLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelTimeFirstTrackLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeFirstTrackLeft.Font = new System.Drawing.Font("Arial", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeFirstTrackLeft.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeFirstTrackLeft.Location = new System.Drawing.Point(3, 0);
            this.labelTimeFirstTrackLeft.Name = "labelTimeFirstTrackLeft";
            this.labelTimeFirstTrackLeft.Size = new System.Drawing.Size(196, 122);
            this.labelTimeFirstTrackLeft.TabIndex = 0;
            this.labelTimeFirstTrackLeft.Text = "0:00.00";
            this.labelTimeFirstTrackLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeFirstTrackRight
            // 
            this.labelTimeFirstTrackRight.AutoSize = true;
            this.labelTimeFirstTrackRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelTimeFirstTrackRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeFirstTrackRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeFirstTrackRight.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeFirstTrackRight.Location = new System.Drawing.Point(205, 0);
            this.labelTimeFirstTrackRight.Name = "labelTimeFirstTrackRight";
            this.labelTimeFirstTrackRight.Size = new System.Drawing.Size(196, 122);
            this.labelTimeFirstTrackRight.TabIndex = 0;
            this.labelTimeFirstTrackRight.Text = "0:00.00";
            this.labelTimeFirstTrackRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeFirstTrackFinal
            // 
            this.labelTimeFirstTrackFinal.AutoSize = true;
            this.labelTimeFirstTrackFinal.BackColor = System.Drawing.Color.White;
            this.labelTimeFirstTrackFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeFirstTrackFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeFirstTrackFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelTimeFirstTrackFinal.Location = new System.Drawing.Point(3, 122);
            this.labelTimeFirstTrackFinal.Name = "labelTimeFirstTrackFinal";
            this.labelTimeFirstTrackFinal.Size = new System.Drawing.Size(196, 122);
            this.labelTimeFirstTrackFinal.TabIndex = 0;
            this.labelTimeFirstTrackFinal.Text = "0:00.00";
            this.labelTimeFirstTrackFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelSecondTrack
            // 
            this.tableLayoutPanelSecondTrack.ColumnCount = 2;
            this.tableLayoutPanelSecondTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSecondTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSecondTrack.Controls.Add(this.buttonSecondTrackInvalid, 1, 1);
            this.tableLayoutPanelSecondTrack.Controls.Add(this.labelTimeSecondTrackFinal, 0, 1);
            this.tableLayoutPanelSecondTrack.Controls.Add(this.labelTimeSecondTrackRight, 1, 0);
            this.tableLayoutPanelSecondTrack.Controls.Add(this.labelTimeSecondTrackLeft, 0, 0);
            this.tableLayoutPanelSecondTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSecondTrack.Location = new System.Drawing.Point(413, 3);
            this.tableLayoutPanelSecondTrack.Name = "tableLayoutPanelSecondTrack";
            this.tableLayoutPanelSecondTrack.RowCount = 2;
            this.tableLayoutPanelSecondTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSecondTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSecondTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSecondTrack.Size = new System.Drawing.Size(404, 244);
            this.tableLayoutPanelSecondTrack.TabIndex = 2;
            // 
            // buttonSecondTrackInvalid
            // 
            this.buttonSecondTrackInvalid.BackColor = System.Drawing.Color.Transparent;
            this.buttonSecondTrackInvalid.Location = new System.Drawing.Point(205, 125);
            this.buttonSecondTrackInvalid.Name = "buttonSecondTrackInvalid";
            this.buttonSecondTrackInvalid.Size = new System.Drawing.Size(107, 44);
            this.buttonSecondTrackInvalid.TabIndex = 4;
            this.buttonSecondTrackInvalid.Text = "N";
            this.buttonSecondTrackInvalid.UseVisualStyleBackColor = false;
            this.buttonSecondTrackInvalid.Click += new System.EventHandler(this.buttonSecondTrackInvalid_Click);
            // 
            // labelTimeSecondTrackFinal
            // 
            this.labelTimeSecondTrackFinal.AutoSize = true;
            this.labelTimeSecondTrackFinal.BackColor = System.Drawing.Color.White;
            this.labelTimeSecondTrackFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeSecondTrackFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeSecondTrackFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelTimeSecondTrackFinal.Location = new System.Drawing.Point(3, 122);
            this.labelTimeSecondTrackFinal.Name = "labelTimeSecondTrackFinal";
            this.labelTimeSecondTrackFinal.Size = new System.Drawing.Size(196, 122);
            this.labelTimeSecondTrackFinal.TabIndex = 0;
            this.labelTimeSecondTrackFinal.Text = "0:00.00";
            this.labelTimeSecondTrackFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeSecondTrackRight
            // 
            this.labelTimeSecondTrackRight.AutoSize = true;
            this.labelTimeSecondTrackRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelTimeSecondTrackRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeSecondTrackRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeSecondTrackRight.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeSecondTrackRight.Location = new System.Drawing.Point(205, 0);
            this.labelTimeSecondTrackRight.Name = "labelTimeSecondTrackRight";
            this.labelTimeSecondTrackRight.Size = new System.Drawing.Size(196, 122);
            this.labelTimeSecondTrackRight.TabIndex = 0;
            this.labelTimeSecondTrackRight.Text = "0:00.00";
            this.labelTimeSecondTrackRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeSecondTrackLeft
            // 
            this.labelTimeSecondTrackLeft.AutoSize = true;
            this.labelTimeSecondTrackLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelTimeSecondTrackLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeSecondTrackLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeSecondTrackLeft.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeSecondTrackLeft.Location = new System.Drawing.Point(3, 0);
            this.labelTimeSecondTrackLeft.Name = "labelTimeSecondTrackLeft";
            this.labelTimeSecondTrackLeft.Size = new System.Drawing.Size(196, 122);
            this.labelTimeSecondTrackLeft.TabIndex = 0;
            this.labelTimeSecondTrackLeft.Text = "0:00.00";
            this.labelTimeSecondTrackLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBoxSecondTrack
            // 
            this.listBoxSecondTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxSecondTrack.FormattingEnabled = true;
            this.listBoxSecondTrack.ItemHeight = 25;
            this.listBoxSecondTrack.Location = new System.Drawing.Point(413, 253);
            this.listBoxSecondTrack.Name = "listBoxSecondTrack";
            this.listBoxSecondTrack.Size = new System.Drawing.Size(404, 370);
            this.listBoxSecondTrack.TabIndex = 0;
            this.listBoxSecondTrack.TabStop = false;
            // 
            // tableLayoutPanelThirdTrack
            // 
            this.tableLayoutPanelThirdTrack.ColumnCount = 2;
            this.tableLayoutPanelThirdTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelThirdTrack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelThirdTrack.Controls.Add(this.buttonThirdTrackInvalid, 1, 1);
            this.tableLayoutPanelThirdTrack.Controls.Add(this.labelTimeThirdTrackLeft, 0, 0);
            this.tableLayoutPanelThirdTrack.Controls.Add(this.labelTimeThirdTrackRight, 1, 0);
            this.tableLayoutPanelThirdTrack.Controls.Add(this.labelTimeThirdTrackFinal, 0, 1);
            this.tableLayoutPanelThirdTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelThirdTrack.Location = new System.Drawing.Point(823, 3);
            this.tableLayoutPanelThirdTrack.Name = "tableLayoutPanelThirdTrack";
            this.tableLayoutPanelThirdTrack.RowCount = 2;
            this.tableLayoutPanelThirdTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelThirdTrack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelThirdTrack.Size = new System.Drawing.Size(406, 244);
            this.tableLayoutPanelThirdTrack.TabIndex = 4;
            // 
            // buttonThirdTrackInvalid
            // 
            this.buttonThirdTrackInvalid.BackColor = System.Drawing.Color.Transparent;
            this.buttonThirdTrackInvalid.Location = new System.Drawing.Point(206, 125);
            this.buttonThirdTrackInvalid.Name = "buttonThirdTrackInvalid";
            this.buttonThirdTrackInvalid.Size = new System.Drawing.Size(107, 44);
            this.buttonThirdTrackInvalid.TabIndex = 4;
            this.buttonThirdTrackInvalid.Text = "N";
            this.buttonThirdTrackInvalid.UseVisualStyleBackColor = false;
            this.buttonThirdTrackInvalid.Click += new System.EventHandler(this.buttonThirdTrackInvalid_Click);
            // 
            // labelTimeThirdTrackLeft
            // 
            this.labelTimeThirdTrackLeft.AutoSize = true;
            this.labelTimeThirdTrackLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelTimeThirdTrackLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeThirdTrackLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeThirdTrackLeft.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeThirdTrackLeft.Location = new System.Drawing.Point(3, 0);
            this.labelTimeThirdTrackLeft.Name = "labelTimeThirdTrackLeft";
            this.labelTimeThirdTrackLeft.Size = new System.Drawing.Size(197, 122);
            this.labelTimeThirdTrackLeft.TabIndex = 0;
            this.labelTimeThirdTrackLeft.Text = "0:00.00";
            this.labelTimeThirdTrackLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeThirdTrackRight
            // 
            this.labelTimeThirdTrackRight.AutoSize = true;
            this.labelTimeThirdTrackRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelTimeThirdTrackRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeThirdTrackRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeThirdTrackRight.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeThirdTrackRight.Location = new System.Drawing.Point(206, 0);
            this.labelTimeThirdTrackRight.Name = "labelTimeThirdTrackRight";
            this.labelTimeThirdTrackRight.Size = new System.Drawing.Size(197, 122);
            this.labelTimeThirdTrackRight.TabIndex = 0;
            this.labelTimeThirdTrackRight.Text = "0:00.00";
            this.labelTimeThirdTrackRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimeThirdTrackFinal
            // 
            this.labelTimeThirdTrackFinal.AutoSize = true;
            this.labelTimeThirdTrackFinal.BackColor = System.Drawing.Color.White;
            this.labelTimeThirdTrackFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeThirdTrackFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Inch, ((byte)(0)));
            this.labelTimeThirdTrackFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelTimeThirdTrackFinal.Location = new System.Drawing.Point(3, 122);
            this.labelTimeThirdTrackFinal.Name = "labelTimeThirdTrackFinal";
            this.labelTimeThirdTrackFinal.Size = new System.Drawing.Size(197, 122);
            this.labelTimeThirdTrackFinal.TabIndex = 0;
            this.labelTimeThirdTrackFinal.Text = "0:00.00";
            this.labelTimeThirdTrackFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBoxThirdTrack
            // 
            this.listBoxThirdTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxThirdTrack.FormattingEnabled = true;
            this.listBoxThirdTrack.ItemHeight = 25;
            this.listBoxThirdTrack.Location = new System.Drawing.Point(823, 253);
            this.listBoxThirdTrack.Name = "listBoxThirdTrack";
            this.listBoxThirdTrack.Size = new System.Drawing.Size(406, 370);
            this.listBoxThirdTrack.TabIndex = 0;
            this.listBoxThirdTrack.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1116F));
            this.tableLayoutPanel.Controls.Add(this.buttonResetTimers, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1232, 50);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // buttonResetTimers
            // 
            this.buttonResetTimers.BackColor = System.Drawing.Color.Red;
            this.buttonResetTimers.Location = new System.Drawing.Point(3, 3);
            this.buttonResetTimers.Name = "buttonResetTimers";
            this.buttonResetTimers.Size = new System.Drawing.Size(107, 44);
            this.buttonResetTimers.TabIndex = 2;
            this.buttonResetTimers.Text = "Reset";
            this.buttonResetTimers.UseVisualStyleBackColor = false;
            this.buttonResetTimers.Click += new System.EventHandler(this.buttonResetTimers_Click);
            // 
            // tabPagePrezentation
            // 
            this.tabPagePrezentation.Controls.Add(this.tableLayoutPanelPrezentationBody);
            this.tabPagePrezentation.Controls.Add(this.tableLayoutPanelPrezentationHeader);
            this.tabPagePrezentation.Location = new System.Drawing.Point(8, 39);
            this.tabPagePrezentation.Name = "tabPagePrezentation";
            this.tabPagePrezentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrezentation.Size = new System.Drawing.Size(1238, 682);
            this.tabPagePrezentation.TabIndex = 1;
            this.tabPagePrezentation.Text = "Prezence";
            this.tabPagePrezentation.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelPrezentationBody
            // 
            this.tableLayoutPanelPrezentationBody.ColumnCount = 2;
            this.tableLayoutPanelPrezentationBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.49351F));
            this.tableLayoutPanelPrezentationBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.50649F));
            this.tableLayoutPanelPrezentationBody.Controls.Add(this.treeViewPrezentation, 0, 0);
            this.tableLayoutPanelPrezentationBody.Controls.Add(this.treeViewCategories, 0, 0);
            this.tableLayoutPanelPrezentationBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrezentationBody.Location = new System.Drawing.Point(3, 49);
            this.tableLayoutPanelPrezentationBody.Name = "tableLayoutPanelPrezentationBody";
            this.tableLayoutPanelPrezentationBody.RowCount = 1;
            this.tableLayoutPanelPrezentationBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrezentationBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 630F));
            this.tableLayoutPanelPrezentationBody.Size = new System.Drawing.Size(1232, 630);
            this.tableLayoutPanelPrezentationBody.TabIndex = 1;
            // 
            // treeViewPrezentation
            // 
            this.treeViewPrezentation.CheckBoxes = true;
            this.treeViewPrezentation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPrezentation.Location = new System.Drawing.Point(392, 4);
            this.treeViewPrezentation.Margin = new System.Windows.Forms.Padding(4);
            this.treeViewPrezentation.Name = "treeViewPrezentation";
            this.treeViewPrezentation.Size = new System.Drawing.Size(836, 622);
            this.treeViewPrezentation.TabIndex = 4;
            // 
            // treeViewCategories
            // 
            this.treeViewCategories.CheckBoxes = true;
            this.treeViewCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCategories.Location = new System.Drawing.Point(4, 4);
            this.treeViewCategories.Margin = new System.Windows.Forms.Padding(4);
            this.treeViewCategories.Name = "treeViewCategories";
            this.treeViewCategories.Size = new System.Drawing.Size(380, 622);
            this.treeViewCategories.TabIndex = 2;
            // 
            // tableLayoutPanelPrezentationHeader
            // 
            this.tableLayoutPanelPrezentationHeader.ColumnCount = 4;
            this.tableLayoutPanelPrezentationHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanelPrezentationHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.47F));
            this.tableLayoutPanelPrezentationHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.92587F));
            this.tableLayoutPanelPrezentationHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.60413F));
            this.tableLayoutPanelPrezentationHeader.Controls.Add(this.tableLayoutPanelPrezentationHeaderPanelControl2, 3, 0);
            this.tableLayoutPanelPrezentationHeader.Controls.Add(this.tableLayoutPanelPrezentationHeaderPanelControl1, 2, 0);
            this.tableLayoutPanelPrezentationHeader.Controls.Add(this.comboBoxAssociation, 1, 0);
            this.tableLayoutPanelPrezentationHeader.Controls.Add(this.labelSDH, 0, 0);
            this.tableLayoutPanelPrezentationHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPrezentationHeader.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelPrezentationHeader.Name = "tableLayoutPanelPrezentationHeader";
            this.tableLayoutPanelPrezentationHeader.RowCount = 1;
            this.tableLayoutPanelPrezentationHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrezentationHeader.Size = new System.Drawing.Size(1232, 46);
            this.tableLayoutPanelPrezentationHeader.TabIndex = 0;
            // 
            // tableLayoutPanelPrezentationHeaderPanelControl2
            // 
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Controls.Add(this.comboBoxCloseCategoriesGroup);
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Controls.Add(this.buttonCloseCategory);
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Location = new System.Drawing.Point(820, 0);
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Name = "tableLayoutPanelPrezentationHeaderPanelControl2";
            this.tableLayoutPanelPrezentationHeaderPanelControl2.Size = new System.Drawing.Size(412, 46);
            this.tableLayoutPanelPrezentationHeaderPanelControl2.TabIndex = 57;
            // 
            // comboBoxCloseCategoriesGroup
            // 
            this.comboBoxCloseCategoriesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCloseCategoriesGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCloseCategoriesGroup.FormattingEnabled = true;
            this.comboBoxCloseCategoriesGroup.Location = new System.Drawing.Point(108, 6);
            this.comboBoxCloseCategoriesGroup.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.comboBoxCloseCategoriesGroup.Name = "comboBoxCloseCategoriesGroup";
            this.comboBoxCloseCategoriesGroup.Size = new System.Drawing.Size(180, 33);
            this.comboBoxCloseCategoriesGroup.TabIndex = 6;
            // 
            // buttonCloseCategory
            // 
            this.buttonCloseCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCloseCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCloseCategory.Location = new System.Drawing.Point(296, 4);
            this.buttonCloseCategory.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonCloseCategory.Name = "buttonCloseCategory";
            this.buttonCloseCategory.Size = new System.Drawing.Size(112, 37);
            this.buttonCloseCategory.TabIndex = 7;
            this.buttonCloseCategory.Text = "Uzavřít";
            this.buttonCloseCategory.UseVisualStyleBackColor = true;
            this.buttonCloseCategory.Click += new System.EventHandler(this.buttonCloseCategory_Click);
            // 
            // tableLayoutPanelPrezentationHeaderPanelControl1
            // 
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Controls.Add(this.buttonRemoveAssocation);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Controls.Add(this.buttonAddAssocation);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Location = new System.Drawing.Point(383, 0);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Name = "tableLayoutPanelPrezentationHeaderPanelControl1";
            this.tableLayoutPanelPrezentationHeaderPanelControl1.Size = new System.Drawing.Size(437, 46);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.TabIndex = 56;
            // 
            // buttonRemoveAssocation
            // 
            this.buttonRemoveAssocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRemoveAssocation.Location = new System.Drawing.Point(127, 4);
            this.buttonRemoveAssocation.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonRemoveAssocation.Name = "buttonRemoveAssocation";
            this.buttonRemoveAssocation.Size = new System.Drawing.Size(112, 37);
            this.buttonRemoveAssocation.TabIndex = 5;
            this.buttonRemoveAssocation.Text = "Odebrat";
            this.buttonRemoveAssocation.UseVisualStyleBackColor = true;
            this.buttonRemoveAssocation.Click += new System.EventHandler(this.buttonRemoveAssocation_Click);
            // 
            // buttonAddAssocation
            // 
            this.buttonAddAssocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddAssocation.Location = new System.Drawing.Point(7, 4);
            this.buttonAddAssocation.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAddAssocation.Name = "buttonAddAssocation";
            this.buttonAddAssocation.Size = new System.Drawing.Size(112, 37);
            this.buttonAddAssocation.TabIndex = 3;
            this.buttonAddAssocation.Text = "Přidat";
            this.buttonAddAssocation.UseVisualStyleBackColor = true;
            this.buttonAddAssocation.Click += new System.EventHandler(this.buttonAddAssocation_Click);
            // 
            // comboBoxAssociation
            // 
            this.comboBoxAssociation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxAssociation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.comboBoxAssociation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAssociation.FormattingEnabled = true;
            this.comboBoxAssociation.Location = new System.Drawing.Point(82, 4);
            this.comboBoxAssociation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxAssociation.Name = "comboBoxAssociation";
            this.comboBoxAssociation.Size = new System.Drawing.Size(297, 33);
            this.comboBoxAssociation.TabIndex = 1;
            // 
            // labelSDH
            // 
            this.labelSDH.AutoSize = true;
            this.labelSDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSDH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSDH.Location = new System.Drawing.Point(4, 0);
            this.labelSDH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSDH.Name = "labelSDH";
            this.labelSDH.Size = new System.Drawing.Size(70, 46);
            this.labelSDH.TabIndex = 0;
            this.labelSDH.Text = "SDH";
            this.labelSDH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageSetings
            // 
            this.tabPageSetings.Controls.Add(this.tableLayoutPanel1);
            this.tabPageSetings.Controls.Add(this.tableLayoutPanel2);
            this.tabPageSetings.Location = new System.Drawing.Point(8, 39);
            this.tabPageSetings.Name = "tabPageSetings";
            this.tabPageSetings.Size = new System.Drawing.Size(1238, 682);
            this.tabPageSetings.TabIndex = 0;
            this.tabPageSetings.Text = "Nastavení";
            this.tabPageSetings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 610F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 625F));
            this.tableLayoutPanel1.Controls.Add(this.labelSetingsFiresport, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSetingsRace, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1235, 77);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelSetingsFiresport
            // 
            this.labelSetingsFiresport.AutoSize = true;
            this.labelSetingsFiresport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSetingsFiresport.Font = new System.Drawing.Font("Microsoft Sans Serif", 22.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetingsFiresport.Location = new System.Drawing.Point(3, 0);
            this.labelSetingsFiresport.Name = "labelSetingsFiresport";
            this.labelSetingsFiresport.Size = new System.Drawing.Size(604, 77);
            this.labelSetingsFiresport.TabIndex = 0;
            this.labelSetingsFiresport.Text = "Firesport";
            this.labelSetingsFiresport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSetingsRace
            // 
            this.labelSetingsRace.AutoSize = true;
            this.labelSetingsRace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSetingsRace.Font = new System.Drawing.Font("Microsoft Sans Serif", 22.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetingsRace.Location = new System.Drawing.Point(613, 0);
            this.labelSetingsRace.Name = "labelSetingsRace";
            this.labelSetingsRace.Size = new System.Drawing.Size(619, 77);
            this.labelSetingsRace.TabIndex = 0;
            this.labelSetingsRace.Text = "Nastavení závodů";
            this.labelSetingsRace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 467F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 468F));
            this.tableLayoutPanel2.Controls.Add(this.labelTrackCount, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelFiresportYear, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxTypeTimer, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownRoundCount, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownNumberTrackCount, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelFiresportPassword, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelFiresportLeague, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBoxFiresportPassword, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxFiresportLeague, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelFiresportName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBoxFiresportLogin, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownPort, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelPort, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelRoundCount, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelTypeTimer, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.listBoxFiresportCompetition, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownFiresportYear, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 3, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 86);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1235, 596);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // labelTrackCount
            // 
            this.labelTrackCount.AutoSize = true;
            this.labelTrackCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTrackCount.Location = new System.Drawing.Point(620, 50);
            this.labelTrackCount.Name = "labelTrackCount";
            this.labelTrackCount.Size = new System.Drawing.Size(144, 50);
            this.labelTrackCount.TabIndex = 0;
            this.labelTrackCount.Text = "Počet tratí";
            this.labelTrackCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFiresportYear
            // 
            this.labelFiresportYear.AutoSize = true;
            this.labelFiresportYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFiresportYear.Location = new System.Drawing.Point(3, 150);
            this.labelFiresportYear.Name = "labelFiresportYear";
            this.labelFiresportYear.Size = new System.Drawing.Size(144, 50);
            this.labelFiresportYear.TabIndex = 0;
            this.labelFiresportYear.Text = "Rok";
            this.labelFiresportYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTypeTimer
            // 
            this.comboBoxTypeTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxTypeTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeTimer.FormattingEnabled = true;
            this.comboBoxTypeTimer.Items.AddRange(new object[] {
            "S-150",
            "DUAL-150Z",
            "DUAL-150Z - Triple"});
            this.comboBoxTypeTimer.Location = new System.Drawing.Point(770, 153);
            this.comboBoxTypeTimer.Name = "comboBoxTypeTimer";
            this.comboBoxTypeTimer.Size = new System.Drawing.Size(462, 33);
            this.comboBoxTypeTimer.TabIndex = 9;
            // 
            // numericUpDownRoundCount
            // 
            this.numericUpDownRoundCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownRoundCount.Location = new System.Drawing.Point(770, 103);
            this.numericUpDownRoundCount.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownRoundCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRoundCount.Name = "numericUpDownRoundCount";
            this.numericUpDownRoundCount.Size = new System.Drawing.Size(462, 31);
            this.numericUpDownRoundCount.TabIndex = 8;
            this.numericUpDownRoundCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownNumberTrackCount
            // 
            this.numericUpDownNumberTrackCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownNumberTrackCount.Location = new System.Drawing.Point(770, 53);
            this.numericUpDownNumberTrackCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNumberTrackCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNumberTrackCount.Name = "numericUpDownNumberTrackCount";
            this.numericUpDownNumberTrackCount.Size = new System.Drawing.Size(462, 31);
            this.numericUpDownNumberTrackCount.TabIndex = 7;
            this.numericUpDownNumberTrackCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFiresportPassword
            // 
            this.labelFiresportPassword.AutoSize = true;
            this.labelFiresportPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFiresportPassword.Location = new System.Drawing.Point(3, 50);
            this.labelFiresportPassword.Name = "labelFiresportPassword";
            this.labelFiresportPassword.Size = new System.Drawing.Size(144, 50);
            this.labelFiresportPassword.TabIndex = 0;
            this.labelFiresportPassword.Text = "Heslo";
            this.labelFiresportPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFiresportLeague
            // 
            this.labelFiresportLeague.AutoSize = true;
            this.labelFiresportLeague.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFiresportLeague.Location = new System.Drawing.Point(3, 100);
            this.labelFiresportLeague.Name = "labelFiresportLeague";
            this.labelFiresportLeague.Size = new System.Drawing.Size(144, 50);
            this.labelFiresportLeague.TabIndex = 0;
            this.labelFiresportLeague.Text = "Liga";
            this.labelFiresportLeague.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFiresportPassword
            // 
            this.textBoxFiresportPassword.Location = new System.Drawing.Point(153, 53);
            this.textBoxFiresportPassword.Name = "textBoxFiresportPassword";
            this.textBoxFiresportPassword.PasswordChar = '*';
            this.textBoxFiresportPassword.Size = new System.Drawing.Size(459, 31);
            this.textBoxFiresportPassword.TabIndex = 2;
            // 
            // comboBoxFiresportLeague
            // 
            this.comboBoxFiresportLeague.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxFiresportLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiresportLeague.FormattingEnabled = true;
            this.comboBoxFiresportLeague.Location = new System.Drawing.Point(153, 103);
            this.comboBoxFiresportLeague.Name = "comboBoxFiresportLeague";
            this.comboBoxFiresportLeague.Size = new System.Drawing.Size(461, 33);
            this.comboBoxFiresportLeague.Sorted = true;
            this.comboBoxFiresportLeague.TabIndex = 3;
            this.comboBoxFiresportLeague.SelectedValueChanged += new System.EventHandler(this.comboBoxFiresportLeague_SelectedValueChanged);
            // 
            // labelFiresportName
            // 
            this.labelFiresportName.AutoSize = true;
            this.labelFiresportName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFiresportName.Location = new System.Drawing.Point(3, 0);
            this.labelFiresportName.Name = "labelFiresportName";
            this.labelFiresportName.Size = new System.Drawing.Size(144, 50);
            this.labelFiresportName.TabIndex = 0;
            this.labelFiresportName.Text = "Jméno";
            this.labelFiresportName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFiresportLogin
            // 
            this.textBoxFiresportLogin.Location = new System.Drawing.Point(153, 3);
            this.textBoxFiresportLogin.Name = "textBoxFiresportLogin";
            this.textBoxFiresportLogin.Size = new System.Drawing.Size(459, 31);
            this.textBoxFiresportLogin.TabIndex = 1;
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownPort.Location = new System.Drawing.Point(770, 3);
            this.numericUpDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(462, 31);
            this.numericUpDownPort.TabIndex = 6;
            this.numericUpDownPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort.Location = new System.Drawing.Point(620, 0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(144, 50);
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Port";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRoundCount
            // 
            this.labelRoundCount.AutoSize = true;
            this.labelRoundCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRoundCount.Location = new System.Drawing.Point(620, 100);
            this.labelRoundCount.Name = "labelRoundCount";
            this.labelRoundCount.Size = new System.Drawing.Size(144, 50);
            this.labelRoundCount.TabIndex = 0;
            this.labelRoundCount.Text = "Počet kol";
            this.labelRoundCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTypeTimer
            // 
            this.labelTypeTimer.AutoSize = true;
            this.labelTypeTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypeTimer.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelTypeTimer.Location = new System.Drawing.Point(620, 150);
            this.labelTypeTimer.Name = "labelTypeTimer";
            this.labelTypeTimer.Size = new System.Drawing.Size(144, 50);
            this.labelTypeTimer.TabIndex = 0;
            this.labelTypeTimer.Text = "Typ časomíry";
            this.labelTypeTimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBoxFiresportCompetition
            // 
            this.listBoxFiresportCompetition.FormattingEnabled = true;
            this.listBoxFiresportCompetition.ItemHeight = 25;
            this.listBoxFiresportCompetition.Location = new System.Drawing.Point(153, 203);
            this.listBoxFiresportCompetition.Name = "listBoxFiresportCompetition";
            this.listBoxFiresportCompetition.Size = new System.Drawing.Size(461, 379);
            this.listBoxFiresportCompetition.TabIndex = 5;
            // 
            // numericUpDownFiresportYear
            // 
            this.numericUpDownFiresportYear.Location = new System.Drawing.Point(153, 153);
            this.numericUpDownFiresportYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownFiresportYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownFiresportYear.Name = "numericUpDownFiresportYear";
            this.numericUpDownFiresportYear.Size = new System.Drawing.Size(458, 31);
            this.numericUpDownFiresportYear.TabIndex = 4;
            this.numericUpDownFiresportYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownFiresportYear.ValueChanged += new System.EventHandler(this.numericUpDownFiresportYear_ValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.buttonSetSetings, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.buttonCreateDumyStartTeam, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(770, 203);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(462, 49);
            this.tableLayoutPanel3.TabIndex = 12;
            // 
            // buttonSetSetings
            // 
            this.buttonSetSetings.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetSetings.Location = new System.Drawing.Point(234, 3);
            this.buttonSetSetings.Name = "buttonSetSetings";
            this.buttonSetSetings.Size = new System.Drawing.Size(225, 43);
            this.buttonSetSetings.TabIndex = 10;
            this.buttonSetSetings.Text = "Potvrzení nastavení";
            this.buttonSetSetings.UseVisualStyleBackColor = false;
            this.buttonSetSetings.Click += new System.EventHandler(this.buttonSetSetings_Click);
            // 
            // buttonCreateDumyStartTeam
            // 
            this.buttonCreateDumyStartTeam.Location = new System.Drawing.Point(3, 3);
            this.buttonCreateDumyStartTeam.Name = "buttonCreateDumyStartTeam";
            this.buttonCreateDumyStartTeam.Size = new System.Drawing.Size(225, 43);
            this.buttonCreateDumyStartTeam.TabIndex = 11;
            this.buttonCreateDumyStartTeam.Text = "Vytvoření týmu";
            this.buttonCreateDumyStartTeam.UseVisualStyleBackColor = true;
            this.buttonCreateDumyStartTeam.Click += new System.EventHandler(this.buttonCreateDumyStartTeam_Click);
            // 
            // tabPageResults
            // 
            this.tabPageResults.Controls.Add(this.dataGridViewResults);
            this.tabPageResults.Controls.Add(this.panel1);
            this.tabPageResults.Location = new System.Drawing.Point(8, 39);
            this.tabPageResults.Name = "tabPageResults";
            this.tabPageResults.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResults.Size = new System.Drawing.Size(1238, 682);
            this.tabPageResults.TabIndex = 2;
            this.tabPageResults.Text = "Výsledky";
            this.tabPageResults.UseVisualStyleBackColor = true;
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descriptionDataGridViewTextBoxColumn,
            this.leftTimeDataGridViewTextBoxColumn,
            this.rightTimeDataGridViewTextBoxColumn,
            this.finalTimeDataGridViewTextBoxColumn,
            this.orderDataGridViewTextBoxColumn});
            this.dataGridViewResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewResults.Location = new System.Drawing.Point(3, 63);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.ReadOnly = true;
            this.dataGridViewResults.RowTemplate.Height = 33;
            this.dataGridViewResults.Size = new System.Drawing.Size(1232, 616);
            this.dataGridViewResults.TabIndex = 10;
            this.dataGridViewResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewResults_CellContentClick);
            this.dataGridViewResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewResults_CellContentClick);
            this.dataGridViewResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewResults_CellContentClick);
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Popis týmu";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 200;
            // 
            // leftTimeDataGridViewTextBoxColumn
            // 
            this.leftTimeDataGridViewTextBoxColumn.DataPropertyName = "leftTime";
            this.leftTimeDataGridViewTextBoxColumn.HeaderText = "Levý terč";
            this.leftTimeDataGridViewTextBoxColumn.Name = "leftTimeDataGridViewTextBoxColumn";
            this.leftTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rightTimeDataGridViewTextBoxColumn
            // 
            this.rightTimeDataGridViewTextBoxColumn.DataPropertyName = "rightTime";
            this.rightTimeDataGridViewTextBoxColumn.HeaderText = "Pravý terč";
            this.rightTimeDataGridViewTextBoxColumn.Name = "rightTimeDataGridViewTextBoxColumn";
            this.rightTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // finalTimeDataGridViewTextBoxColumn
            // 
            this.finalTimeDataGridViewTextBoxColumn.DataPropertyName = "finalTime";
            this.finalTimeDataGridViewTextBoxColumn.HeaderText = "Výsledný čas";
            this.finalTimeDataGridViewTextBoxColumn.Name = "finalTimeDataGridViewTextBoxColumn";
            this.finalTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // orderDataGridViewTextBoxColumn
            // 
            this.orderDataGridViewTextBoxColumn.DataPropertyName = "order";
            this.orderDataGridViewTextBoxColumn.HeaderText = "Konečné pořadí";
            this.orderDataGridViewTextBoxColumn.Name = "orderDataGridViewTextBoxColumn";
            this.orderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanelResultsHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1232, 60);
            this.panel1.TabIndex = 9;
            // 
            // tableLayoutPanelResultsHeader
            // 
            this.tableLayoutPanelResultsHeader.ColumnCount = 7;
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.0625F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.9375F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
            this.tableLayoutPanelResultsHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 385F));
            this.tableLayoutPanelResultsHeader.Controls.Add(this.buttonExportToFiresport, 4, 0);
            this.tableLayoutPanelResultsHeader.Controls.Add(this.comboBoxResultsFiltr, 1, 0);
            this.tableLayoutPanelResultsHeader.Controls.Add(this.labelResultsFiltr, 0, 0);
            this.tableLayoutPanelResultsHeader.Controls.Add(this.buttonExportToCSV, 3, 0);
            this.tableLayoutPanelResultsHeader.Controls.Add(this.labelExport, 2, 0);
            this.tableLayoutPanelResultsHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelResultsHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelResultsHeader.Name = "tableLayoutPanelResultsHeader";
            this.tableLayoutPanelResultsHeader.RowCount = 1;
            this.tableLayoutPanelResultsHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelResultsHeader.Size = new System.Drawing.Size(1232, 50);
            this.tableLayoutPanelResultsHeader.TabIndex = 9;
            // 
            // buttonExportToFiresport
            // 
            this.buttonExportToFiresport.Location = new System.Drawing.Point(473, 10);
            this.buttonExportToFiresport.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.buttonExportToFiresport.Name = "buttonExportToFiresport";
            this.buttonExportToFiresport.Size = new System.Drawing.Size(105, 37);
            this.buttonExportToFiresport.TabIndex = 3;
            this.buttonExportToFiresport.Text = "Firesport";
            this.buttonExportToFiresport.UseVisualStyleBackColor = true;
            this.buttonExportToFiresport.Click += new System.EventHandler(this.buttonExportToFiresport_Click);
            // 
            // comboBoxResultsFiltr
            // 
            this.comboBoxResultsFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxResultsFiltr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultsFiltr.FormattingEnabled = true;
            this.comboBoxResultsFiltr.Location = new System.Drawing.Point(57, 10);
            this.comboBoxResultsFiltr.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.comboBoxResultsFiltr.Name = "comboBoxResultsFiltr";
            this.comboBoxResultsFiltr.Size = new System.Drawing.Size(226, 33);
            this.comboBoxResultsFiltr.TabIndex = 1;
            this.comboBoxResultsFiltr.SelectedValueChanged += new System.EventHandler(this.comboBoxResultsFiltr_SelectedValueChanged);
            // 
            // labelResultsFiltr
            // 
            this.labelResultsFiltr.AutoSize = true;
            this.labelResultsFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelResultsFiltr.Location = new System.Drawing.Point(3, 0);
            this.labelResultsFiltr.Name = "labelResultsFiltr";
            this.labelResultsFiltr.Size = new System.Drawing.Size(48, 50);
            this.labelResultsFiltr.TabIndex = 0;
            this.labelResultsFiltr.Text = "Filtr";
            this.labelResultsFiltr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonExportToCSV
            // 
            this.buttonExportToCSV.Location = new System.Drawing.Point(387, 10);
            this.buttonExportToCSV.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.buttonExportToCSV.Name = "buttonExportToCSV";
            this.buttonExportToCSV.Size = new System.Drawing.Size(80, 37);
            this.buttonExportToCSV.TabIndex = 2;
            this.buttonExportToCSV.Text = "CSV";
            this.buttonExportToCSV.UseVisualStyleBackColor = true;
            this.buttonExportToCSV.Click += new System.EventHandler(this.buttonExportToCSV_Click);
            // 
            // labelExport
            // 
            this.labelExport.AutoSize = true;
            this.labelExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelExport.Location = new System.Drawing.Point(289, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(92, 50);
            this.labelExport.TabIndex = 10;
            this.labelExport.Text = "Export";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageMockData
            // 
            this.tabPageMockData.Controls.Add(this.buttonSetOneAssociationMock);
            this.tabPageMockData.Controls.Add(this.buttonSetAllMock);
            this.tabPageMockData.Controls.Add(this.buttonSetAdolescentsMock);
            this.tabPageMockData.Controls.Add(this.labelMockDescription);
            this.tabPageMockData.Controls.Add(this.buttonSetWomenMock);
            this.tabPageMockData.Controls.Add(this.buttonGenerateMocTime);
            this.tabPageMockData.Controls.Add(this.buttonSetKidsMock);
            this.tabPageMockData.Controls.Add(this.buttonSetManMock);
            this.tabPageMockData.Location = new System.Drawing.Point(8, 39);
            this.tabPageMockData.Name = "tabPageMockData";
            this.tabPageMockData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMockData.Size = new System.Drawing.Size(1238, 682);
            this.tabPageMockData.TabIndex = 3;
            this.tabPageMockData.Text = "Mock Data";
            this.tabPageMockData.UseVisualStyleBackColor = true;
            // 
            // buttonSetOneAssociationMock
            // 
            this.buttonSetOneAssociationMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetOneAssociationMock.Location = new System.Drawing.Point(718, 64);
            this.buttonSetOneAssociationMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetOneAssociationMock.Name = "buttonSetOneAssociationMock";
            this.buttonSetOneAssociationMock.Size = new System.Drawing.Size(163, 37);
            this.buttonSetOneAssociationMock.TabIndex = 6;
            this.buttonSetOneAssociationMock.Text = "Jeden sbor";
            this.buttonSetOneAssociationMock.UseVisualStyleBackColor = true;
            this.buttonSetOneAssociationMock.Click += new System.EventHandler(this.buttonSetOneAssociationMock_Click);
            // 
            // buttonSetAllMock
            // 
            this.buttonSetAllMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetAllMock.Location = new System.Drawing.Point(487, 64);
            this.buttonSetAllMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetAllMock.Name = "buttonSetAllMock";
            this.buttonSetAllMock.Size = new System.Drawing.Size(223, 37);
            this.buttonSetAllMock.TabIndex = 5;
            this.buttonSetAllMock.Text = "Všechny kategorie";
            this.buttonSetAllMock.UseVisualStyleBackColor = true;
            this.buttonSetAllMock.Click += new System.EventHandler(this.buttonSetAllMock_Click);
            // 
            // buttonSetAdolescentsMock
            // 
            this.buttonSetAdolescentsMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetAdolescentsMock.Location = new System.Drawing.Point(247, 64);
            this.buttonSetAdolescentsMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetAdolescentsMock.Name = "buttonSetAdolescentsMock";
            this.buttonSetAdolescentsMock.Size = new System.Drawing.Size(112, 37);
            this.buttonSetAdolescentsMock.TabIndex = 3;
            this.buttonSetAdolescentsMock.Text = "Dorost";
            this.buttonSetAdolescentsMock.UseVisualStyleBackColor = true;
            this.buttonSetAdolescentsMock.Click += new System.EventHandler(this.buttonSetAdolescentsMock_Click);
            // 
            // labelMockDescription
            // 
            this.labelMockDescription.AutoSize = true;
            this.labelMockDescription.Location = new System.Drawing.Point(6, 20);
            this.labelMockDescription.Name = "labelMockDescription";
            this.labelMockDescription.Size = new System.Drawing.Size(967, 25);
            this.labelMockDescription.TabIndex = 0;
            this.labelMockDescription.Text = "Tento panel slouží k testování aplikce. Pomocí jednotlivých tlačítek jsou vytvořen" +
    "y prezenční listiny. ";
            // 
            // buttonSetWomenMock
            // 
            this.buttonSetWomenMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetWomenMock.Location = new System.Drawing.Point(127, 64);
            this.buttonSetWomenMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetWomenMock.Name = "buttonSetWomenMock";
            this.buttonSetWomenMock.Size = new System.Drawing.Size(112, 37);
            this.buttonSetWomenMock.TabIndex = 2;
            this.buttonSetWomenMock.Text = "Ženy";
            this.buttonSetWomenMock.UseVisualStyleBackColor = true;
            this.buttonSetWomenMock.Click += new System.EventHandler(this.buttonSetWomenMock_Click);
            // 
            // buttonGenerateMocTime
            // 
            this.buttonGenerateMocTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonGenerateMocTime.Location = new System.Drawing.Point(7, 113);
            this.buttonGenerateMocTime.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonGenerateMocTime.Name = "buttonGenerateMocTime";
            this.buttonGenerateMocTime.Size = new System.Drawing.Size(201, 37);
            this.buttonGenerateMocTime.TabIndex = 7;
            this.buttonGenerateMocTime.Text = "Generování časů";
            this.buttonGenerateMocTime.UseVisualStyleBackColor = true;
            this.buttonGenerateMocTime.Click += new System.EventHandler(this.buttonGenerateMocTime_Click);
            // 
            // buttonSetKidsMock
            // 
            this.buttonSetKidsMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetKidsMock.Location = new System.Drawing.Point(367, 64);
            this.buttonSetKidsMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetKidsMock.Name = "buttonSetKidsMock";
            this.buttonSetKidsMock.Size = new System.Drawing.Size(112, 37);
            this.buttonSetKidsMock.TabIndex = 4;
            this.buttonSetKidsMock.Text = "Děti";
            this.buttonSetKidsMock.UseVisualStyleBackColor = true;
            this.buttonSetKidsMock.Click += new System.EventHandler(this.buttonSetKidsMock_Click);
            // 
            // buttonSetManMock
            // 
            this.buttonSetManMock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetManMock.Location = new System.Drawing.Point(7, 64);
            this.buttonSetManMock.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.buttonSetManMock.Name = "buttonSetManMock";
            this.buttonSetManMock.Size = new System.Drawing.Size(112, 37);
            this.buttonSetManMock.TabIndex = 1;
            this.buttonSetManMock.Text = "Muži";
            this.buttonSetManMock.UseVisualStyleBackColor = true;
            this.buttonSetManMock.Click += new System.EventHandler(this.buttonSetManMock_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 729);
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(1280, 800);
            this.Name = "Main";
            this.Text = "Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            this.tabControl.ResumeLayout(false);
            this.tabPageTimer.ResumeLayout(false);
            this.tableLayoutPanelTimer.ResumeLayout(false);
            this.tableLayoutPanelFirstTrack.ResumeLayout(false);
            this.tableLayoutPanelFirstTrack.PerformLayout();
            this.tableLayoutPanelSecondTrack.ResumeLayout(false);
            this.tableLayoutPanelSecondTrack.PerformLayout();
            this.tableLayoutPanelThirdTrack.ResumeLayout(false);
            this.tableLayoutPanelThirdTrack.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tabPagePrezentation.ResumeLayout(false);
            this.tableLayoutPanelPrezentationBody.ResumeLayout(false);
            this.tableLayoutPanelPrezentationHeader.ResumeLayout(false);
            this.tableLayoutPanelPrezentationHeader.PerformLayout();
            this.tableLayoutPanelPrezentationHeaderPanelControl2.ResumeLayout(false);
            this.tableLayoutPanelPrezentationHeaderPanelControl1.ResumeLayout(false);
            this.tabPageSetings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberTrackCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFiresportYear)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabPageResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelResultsHeader.ResumeLayout(false);
            this.tableLayoutPanelResultsHeader.PerformLayout();
            this.tabPageMockData.ResumeLayout(false);
            this.tabPageMockData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageTimer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTimer;
        public System.Windows.Forms.ListBox listBoxFirstTrack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirstTrack;
        private System.Windows.Forms.Button buttonSecondTrackInvalid;
        public System.Windows.Forms.Label labelTimeFirstTrackLeft;
        public System.Windows.Forms.Label labelTimeFirstTrackRight;
        public System.Windows.Forms.Label labelTimeFirstTrackFinal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSecondTrack;
        public System.Windows.Forms.Label labelTimeSecondTrackFinal;
        public System.Windows.Forms.Label labelTimeSecondTrackRight;
        public System.Windows.Forms.Label labelTimeSecondTrackLeft;
        public System.Windows.Forms.ListBox listBoxSecondTrack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelThirdTrack;
        public System.Windows.Forms.Label labelTimeThirdTrackLeft;
        public System.Windows.Forms.Label labelTimeThirdTrackRight;
        public System.Windows.Forms.Label labelTimeThirdTrackFinal;
        public System.Windows.Forms.ListBox listBoxThirdTrack;
        private System.Windows.Forms.TabPage tabPagePrezentation;
        private System.Windows.Forms.Button buttonFirstTrackInvalid;
        private System.Windows.Forms.Button buttonThirdTrackInvalid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrezentationHeader;
        private System.Windows.Forms.Label labelSDH;
        private System.Windows.Forms.ComboBox comboBoxAssociation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrezentationBody;
        private System.Windows.Forms.TreeView treeViewCategories;
        public System.Windows.Forms.TreeView treeViewPrezentation;
        private System.Windows.Forms.TabPage tabPageSetings;
        private System.Windows.Forms.NumericUpDown numericUpDownNumberTrackCount;
        private System.Windows.Forms.Label labelSetingsRace;
        private System.Windows.Forms.Label labelSetingsFiresport;
        private System.Windows.Forms.Label labelFiresportPassword;
        private System.Windows.Forms.Label labelFiresportLeague;
        private System.Windows.Forms.Button buttonSetSetings;
        private System.Windows.Forms.TextBox textBoxFiresportPassword;
        public System.Windows.Forms.ComboBox comboBoxFiresportLeague;
        private System.Windows.Forms.TabPage tabPageResults;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResultsHeader;
        private System.Windows.Forms.Button buttonExportToFiresport;
        private System.Windows.Forms.ComboBox comboBoxResultsFiltr;
        private System.Windows.Forms.Label labelResultsFiltr;
        private System.Windows.Forms.Button buttonExportToCSV;
        private System.Windows.Forms.Label labelExport;
        private System.Windows.Forms.Panel tableLayoutPanelPrezentationHeaderPanelControl2;
        private System.Windows.Forms.ComboBox comboBoxCloseCategoriesGroup;
        private System.Windows.Forms.Button buttonCloseCategory;
        private System.Windows.Forms.Panel tableLayoutPanelPrezentationHeaderPanelControl1;
        private System.Windows.Forms.Button buttonRemoveAssocation;
        private System.Windows.Forms.Button buttonAddAssocation;
        private System.Windows.Forms.Label labelRoundCount;
        private System.Windows.Forms.NumericUpDown numericUpDownRoundCount;
        private System.Windows.Forms.Label labelTypeTimer;
        private System.Windows.Forms.ComboBox comboBoxTypeTimer;
        private System.Windows.Forms.TabPage tabPageMockData;
        private System.Windows.Forms.Button buttonGenerateMocTime;
        private System.Windows.Forms.Button buttonSetKidsMock;
        private System.Windows.Forms.Button buttonSetManMock;
        private System.Windows.Forms.Label labelMockDescription;
        private System.Windows.Forms.Button buttonSetWomenMock;
        private System.Windows.Forms.Button buttonSetAdolescentsMock;
        private System.Windows.Forms.Button buttonSetAllMock;
        private System.Windows.Forms.Button buttonSetOneAssociationMock;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label labelFiresportName;
        private System.Windows.Forms.TextBox textBoxFiresportLogin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelTrackCount;
        private System.Windows.Forms.Label labelFiresportYear;
        private System.Windows.Forms.ListBox listBoxFiresportCompetition;
        private System.Windows.Forms.NumericUpDown numericUpDownFiresportYear;
        private System.Windows.Forms.Button buttonResetTimers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button buttonCreateDumyStartTeam;
        public System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn leftTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rightTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn finalTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn;
    }
}
