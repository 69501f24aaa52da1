namespace BetterDesktopTool
{
    partial class SettingsWindow
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsWindow));
            this.tabSettingsMain = new System.Windows.Forms.TabControl();
            this.tabPage_Expose = new System.Windows.Forms.TabPage();
            this.chk_ShowClose = new System.Windows.Forms.CheckBox();
            this.chk_enableKeyWindowSelection = new System.Windows.Forms.CheckBox();
            this.gestureInput_ExposeMinimized = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_configMultitouch3 = new System.Windows.Forms.Button();
            this.bt_configMultitouch2 = new System.Windows.Forms.Button();
            this.bt_configMultitouch4 = new System.Windows.Forms.Button();
            this.bt_configMultitouch5 = new System.Windows.Forms.Button();
            this.bt_configMultitouch1 = new System.Windows.Forms.Button();
            this.gestureInput_ExposeNonMinimized = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.gestureInput_ExposeDesktop = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.gestureInput_ExposeApp = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.gestureInput_Expose = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.bnt_exclude = new System.Windows.Forms.Button();
            this.chk_showTopLevelOnly = new System.Windows.Forms.CheckBox();
            this.edgeInput_ExposeMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_ExposeMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_ExposeMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.edgeInput_ExposeNonMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_ExposeNonMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_ExposeNonMinimized = new BetterDesktopTool.Shortcuts.InputSelector();
            this.edgeInput_ExposeDesktop = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_ExposeDesktop = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_ExposeDesktop = new BetterDesktopTool.Shortcuts.InputSelector();
            this.edgeInput_ExposeApp = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_ExposeApp = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_ExposeApp = new BetterDesktopTool.Shortcuts.InputSelector();
            this.edgeInput_Expose = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_Expose = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_Expose = new BetterDesktopTool.Shortcuts.InputSelector();
            this.btn_userKeyboardShortcuts5 = new System.Windows.Forms.Button();
            this.btn_userKeyboardShortcuts4 = new System.Windows.Forms.Button();
            this.btn_userKeyboardShortcuts3 = new System.Windows.Forms.Button();
            this.btn_userKeyboardShortcuts2 = new System.Windows.Forms.Button();
            this.btn_userKeyboardShortcuts1 = new System.Windows.Forms.Button();
            this.chk_arrangeRegular = new System.Windows.Forms.CheckBox();
            this.btn_resetIgnored = new System.Windows.Forms.Button();
            this.bt_configEdges6 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_configEdges2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_configEdges3 = new System.Windows.Forms.Button();
            this.bt_configEdges4 = new System.Windows.Forms.Button();
            this.bt_configEdges1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.chk_ExposePrimaryScreen = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_exposeNonMinimized = new System.Windows.Forms.Label();
            this.lb_exposeAll = new System.Windows.Forms.Label();
            this.tabPage_VirtualDesktop = new System.Windows.Forms.TabPage();
            this.gb_VirtualDesktop = new System.Windows.Forms.GroupBox();
            this.chk_exposeWithSpaces = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.keyInput_SendWindowParticular = new BetterDesktopTool.Shortcuts.InputSelector();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.keyInput_TransportWindowParticular = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_SpacesSelectParticular = new BetterDesktopTool.Shortcuts.InputSelector();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.bt_configMultitouch8 = new System.Windows.Forms.Button();
            this.keyInput_SpacesSelect = new BetterDesktopTool.Shortcuts.InputSelector();
            this.bt_configMultitouch7 = new System.Windows.Forms.Button();
            this.gestureInput_SpacesSelect = new BetterDesktopTool.Shortcuts.DirectionalGestureSelector();
            this.gestureInput_TransportWindow = new BetterDesktopTool.Shortcuts.DirectionalGestureSelector();
            this.label12 = new System.Windows.Forms.Label();
            this.keyInput_TransportWindow = new BetterDesktopTool.Shortcuts.InputSelector();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.bt_configMultitouch6 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.gestureInput_Spaces = new BetterDesktopTool.Shortcuts.GestureSelector();
            this.edgeInput_Spaces = new BetterDesktopTool.Shortcuts.InputSelector();
            this.mouseInput_Spaces = new BetterDesktopTool.Shortcuts.InputSelector();
            this.keyInput_Spaces = new BetterDesktopTool.Shortcuts.InputSelector();
            this.gb_directSwitching = new System.Windows.Forms.GroupBox();
            this.chk_showRedIndicatorArrow = new System.Windows.Forms.CheckBox();
            this.chk_switchByClickOnly = new System.Windows.Forms.CheckBox();
            this.chk_switchDragWindow = new System.Windows.Forms.CheckBox();
            this.chk_switchborder = new System.Windows.Forms.CheckBox();
            this.btn_userKeyboardShortcuts6 = new System.Windows.Forms.Button();
            this.btn_resetGlobalWindows = new System.Windows.Forms.Button();
            this.bt_configEdges5 = new System.Windows.Forms.Button();
            this.cb_BehaviourOnActivation = new System.Windows.Forms.ComboBox();
            this.lbBehaviourOnActivation = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_spacesToPrimaryScreen = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_showVirtualDesktopOV = new System.Windows.Forms.Label();
            this.chk_enableVirtualDesktop = new System.Windows.Forms.CheckBox();
            this.gb_configureVirtualGrid = new System.Windows.Forms.GroupBox();
            this.pan_alignHorizontalDesktopCount = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.num_VirtualDesktopsHorizontal = new System.Windows.Forms.NumericUpDown();
            this.virtualDesktopConfig1 = new VirtualDesktopConfig(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.num_VirtualDesktopsVertical = new System.Windows.Forms.NumericUpDown();
            this.tabPage_General = new System.Windows.Forms.TabPage();
            this.cbox_AnimationSpeed = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btn_CheckUpdate = new System.Windows.Forms.Button();
            this.chk_CheckUpdates = new System.Windows.Forms.CheckBox();
            this.chk_gesturesEnabled = new System.Windows.Forms.CheckBox();
            this.chk_blockShutdown = new System.Windows.Forms.CheckBox();
            this.btn_License = new System.Windows.Forms.Button();
            this.chk_disableWhen3DFullScreen = new System.Windows.Forms.CheckBox();
            this.chk_autoStart = new System.Windows.Forms.CheckBox();
            this.appTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.enableVirtualDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allWindowsToCurrentVirtualDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exposeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabSettingsMain.SuspendLayout();
            this.tabPage_Expose.SuspendLayout();
            this.tabPage_VirtualDesktop.SuspendLayout();
            this.gb_VirtualDesktop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb_directSwitching.SuspendLayout();
            this.gb_configureVirtualGrid.SuspendLayout();
            this.pan_alignHorizontalDesktopCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VirtualDesktopsHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VirtualDesktopsVertical)).BeginInit();
            this.tabPage_General.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSettingsMain
            // 
            resources.ApplyResources(this.tabSettingsMain, "tabSettingsMain");
            this.tabSettingsMain.Controls.Add(this.tabPage_Expose);
            this.tabSettingsMain.Controls.Add(this.tabPage_VirtualDesktop);
            this.tabSettingsMain.Controls.Add(this.tabPage_General);
            this.tabSettingsMain.Name = "tabSettingsMain";
            this.tabSettingsMain.SelectedIndex = 0;
            this.tabSettingsMain.SelectedIndexChanged += new System.EventHandler(this.tabSettingsMain_SelectedIndexChanged);
            // 
            // tabPage_Expose
            // 
            this.tabPage_Expose.Controls.Add(this.chk_ShowClose);
            this.tabPage_Expose.Controls.Add(this.chk_enableKeyWindowSelection);
            this.tabPage_Expose.Controls.Add(this.gestureInput_ExposeMinimized);
            this.tabPage_Expose.Controls.Add(this.label1);
            this.tabPage_Expose.Controls.Add(this.bt_configMultitouch3);
            this.tabPage_Expose.Controls.Add(this.bt_configMultitouch2);
            this.tabPage_Expose.Controls.Add(this.bt_configMultitouch4);
            this.tabPage_Expose.Controls.Add(this.bt_configMultitouch5);
            this.tabPage_Expose.Controls.Add(this.bt_configMultitouch1);
            this.tabPage_Expose.Controls.Add(this.gestureInput_ExposeNonMinimized);
            this.tabPage_Expose.Controls.Add(this.gestureInput_ExposeDesktop);
            this.tabPage_Expose.Controls.Add(this.gestureInput_ExposeApp);
            this.tabPage_Expose.Controls.Add(this.gestureInput_Expose);
            this.tabPage_Expose.Controls.Add(this.bnt_exclude);
            this.tabPage_Expose.Controls.Add(this.chk_showTopLevelOnly);
            this.tabPage_Expose.Controls.Add(this.edgeInput_ExposeMinimized);
            this.tabPage_Expose.Controls.Add(this.mouseInput_ExposeMinimized);
            this.tabPage_Expose.Controls.Add(this.keyInput_ExposeMinimized);
            this.tabPage_Expose.Controls.Add(this.edgeInput_ExposeNonMinimized);
            this.tabPage_Expose.Controls.Add(this.mouseInput_ExposeNonMinimized);
            this.tabPage_Expose.Controls.Add(this.keyInput_ExposeNonMinimized);
            this.tabPage_Expose.Controls.Add(this.edgeInput_ExposeDesktop);
            this.tabPage_Expose.Controls.Add(this.mouseInput_ExposeDesktop);
            this.tabPage_Expose.Controls.Add(this.keyInput_ExposeDesktop);
            this.tabPage_Expose.Controls.Add(this.edgeInput_ExposeApp);
            this.tabPage_Expose.Controls.Add(this.mouseInput_ExposeApp);
            this.tabPage_Expose.Controls.Add(this.keyInput_ExposeApp);
            this.tabPage_Expose.Controls.Add(this.edgeInput_Expose);
            this.tabPage_Expose.Controls.Add(this.mouseInput_Expose);
            this.tabPage_Expose.Controls.Add(this.keyInput_Expose);
            this.tabPage_Expose.Controls.Add(this.btn_userKeyboardShortcuts5);
            this.tabPage_Expose.Controls.Add(this.btn_userKeyboardShortcuts4);
            this.tabPage_Expose.Controls.Add(this.btn_userKeyboardShortcuts3);
            this.tabPage_Expose.Controls.Add(this.btn_userKeyboardShortcuts2);
            this.tabPage_Expose.Controls.Add(this.btn_userKeyboardShortcuts1);
            this.tabPage_Expose.Controls.Add(this.chk_arrangeRegular);
            this.tabPage_Expose.Controls.Add(this.btn_resetIgnored);
            this.tabPage_Expose.Controls.Add(this.bt_configEdges6);
            this.tabPage_Expose.Controls.Add(this.label11);
            this.tabPage_Expose.Controls.Add(this.bt_configEdges2);
            this.tabPage_Expose.Controls.Add(this.label10);
            this.tabPage_Expose.Controls.Add(this.bt_configEdges3);
            this.tabPage_Expose.Controls.Add(this.bt_configEdges4);
            this.tabPage_Expose.Controls.Add(this.bt_configEdges1);
            this.tabPage_Expose.Controls.Add(this.label9);
            this.tabPage_Expose.Controls.Add(this.chk_ExposePrimaryScreen);
            this.tabPage_Expose.Controls.Add(this.label5);
            this.tabPage_Expose.Controls.Add(this.label4);
            this.tabPage_Expose.Controls.Add(this.label3);
            this.tabPage_Expose.Controls.Add(this.lb_exposeNonMinimized);
            this.tabPage_Expose.Controls.Add(this.lb_exposeAll);
            resources.ApplyResources(this.tabPage_Expose, "tabPage_Expose");
            this.tabPage_Expose.Name = "tabPage_Expose";
            this.tabPage_Expose.UseVisualStyleBackColor = true;
            this.tabPage_Expose.Click += new System.EventHandler(this.tabPage_Expose_Click);
            // 
            // chk_ShowClose
            // 
            resources.ApplyResources(this.chk_ShowClose, "chk_ShowClose");
            this.chk_ShowClose.Name = "chk_ShowClose";
            this.chk_ShowClose.UseVisualStyleBackColor = true;
            this.chk_ShowClose.CheckedChanged += new System.EventHandler(this.chk_ShowClose_CheckedChanged);
            // 
            // chk_enableKeyWindowSelection
            // 
            resources.ApplyResources(this.chk_enableKeyWindowSelection, "chk_enableKeyWindowSelection");
            this.chk_enableKeyWindowSelection.Name = "chk_enableKeyWindowSelection";
            this.chk_enableKeyWindowSelection.UseVisualStyleBackColor = true;
            this.chk_enableKeyWindowSelection.CheckedChanged += new System.EventHandler(this.chk_enableKeyWindowSelection_CheckedChanged);
            // 
            // gestureInput_ExposeMinimized
            // 
            this.gestureInput_ExposeMinimized.DisableShortcut = false;
            this.gestureInput_ExposeMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_ExposeMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_ExposeMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_ExposeMinimized, "gestureInput_ExposeMinimized");
            this.gestureInput_ExposeMinimized.Name = "gestureInput_ExposeMinimized";
            this.gestureInput_ExposeMinimized.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_ExposeMinimized);
            this.gestureInput_ExposeMinimized.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_Expose_CounterGestureRaised);
            this.gestureInput_ExposeMinimized.SelectedIndexChanged += new System.EventHandler(this.gestureInput_ExposeMinimized_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bt_configMultitouch3
            // 
            resources.ApplyResources(this.bt_configMultitouch3, "bt_configMultitouch3");
            this.bt_configMultitouch3.Name = "bt_configMultitouch3";
            this.bt_configMultitouch3.UseVisualStyleBackColor = true;
            this.bt_configMultitouch3.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // bt_configMultitouch2
            // 
            resources.ApplyResources(this.bt_configMultitouch2, "bt_configMultitouch2");
            this.bt_configMultitouch2.Name = "bt_configMultitouch2";
            this.bt_configMultitouch2.UseVisualStyleBackColor = true;
            this.bt_configMultitouch2.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // bt_configMultitouch4
            // 
            resources.ApplyResources(this.bt_configMultitouch4, "bt_configMultitouch4");
            this.bt_configMultitouch4.Name = "bt_configMultitouch4";
            this.bt_configMultitouch4.UseVisualStyleBackColor = true;
            this.bt_configMultitouch4.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // bt_configMultitouch5
            // 
            resources.ApplyResources(this.bt_configMultitouch5, "bt_configMultitouch5");
            this.bt_configMultitouch5.Name = "bt_configMultitouch5";
            this.bt_configMultitouch5.UseVisualStyleBackColor = true;
            this.bt_configMultitouch5.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // bt_configMultitouch1
            // 
            resources.ApplyResources(this.bt_configMultitouch1, "bt_configMultitouch1");
            this.bt_configMultitouch1.Name = "bt_configMultitouch1";
            this.bt_configMultitouch1.UseVisualStyleBackColor = true;
            this.bt_configMultitouch1.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // gestureInput_ExposeNonMinimized
            // 
            this.gestureInput_ExposeNonMinimized.DisableShortcut = false;
            this.gestureInput_ExposeNonMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_ExposeNonMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_ExposeNonMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_ExposeNonMinimized, "gestureInput_ExposeNonMinimized");
            this.gestureInput_ExposeNonMinimized.Name = "gestureInput_ExposeNonMinimized";
            this.gestureInput_ExposeNonMinimized.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_ExposeNonMinimized);
            this.gestureInput_ExposeNonMinimized.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_Expose_CounterGestureRaised);
            this.gestureInput_ExposeNonMinimized.SelectedIndexChanged += new System.EventHandler(this.gestureInput_ExposeNonMinimized_SelectedIndexChanged);
            // 
            // gestureInput_ExposeDesktop
            // 
            this.gestureInput_ExposeDesktop.DisableShortcut = false;
            this.gestureInput_ExposeDesktop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_ExposeDesktop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_ExposeDesktop.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_ExposeDesktop, "gestureInput_ExposeDesktop");
            this.gestureInput_ExposeDesktop.Name = "gestureInput_ExposeDesktop";
            this.gestureInput_ExposeDesktop.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_ExposeDesktop);
            this.gestureInput_ExposeDesktop.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_ExposeDesktop_CounterGestureRaised);
            this.gestureInput_ExposeDesktop.SelectedIndexChanged += new System.EventHandler(this.gestureInput_ExposeDesktop_SelectedIndexChanged);
            // 
            // gestureInput_ExposeApp
            // 
            this.gestureInput_ExposeApp.DisableShortcut = false;
            this.gestureInput_ExposeApp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_ExposeApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_ExposeApp.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_ExposeApp, "gestureInput_ExposeApp");
            this.gestureInput_ExposeApp.Name = "gestureInput_ExposeApp";
            this.gestureInput_ExposeApp.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_ExposeApp);
            this.gestureInput_ExposeApp.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_Expose_CounterGestureRaised);
            this.gestureInput_ExposeApp.SelectedIndexChanged += new System.EventHandler(this.gestureInput_ExposeApp_SelectedIndexChanged);
            // 
            // gestureInput_Expose
            // 
            this.gestureInput_Expose.DisableShortcut = false;
            this.gestureInput_Expose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_Expose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_Expose.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_Expose, "gestureInput_Expose");
            this.gestureInput_Expose.Name = "gestureInput_Expose";
            this.gestureInput_Expose.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_Expose);
            this.gestureInput_Expose.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_Expose_CounterGestureRaised);
            this.gestureInput_Expose.SelectedIndexChanged += new System.EventHandler(this.gestureInput_Expose_SelectedIndexChanged);
            // 
            // bnt_exclude
            // 
            resources.ApplyResources(this.bnt_exclude, "bnt_exclude");
            this.bnt_exclude.Name = "bnt_exclude";
            this.bnt_exclude.UseVisualStyleBackColor = true;
            this.bnt_exclude.Click += new System.EventHandler(this.bnt_exclude_Click);
            // 
            // chk_showTopLevelOnly
            // 
            resources.ApplyResources(this.chk_showTopLevelOnly, "chk_showTopLevelOnly");
            this.chk_showTopLevelOnly.Name = "chk_showTopLevelOnly";
            this.chk_showTopLevelOnly.UseVisualStyleBackColor = true;
            this.chk_showTopLevelOnly.CheckedChanged += new System.EventHandler(this.chk_showTopLevelOnly_CheckedChanged);
            // 
            // edgeInput_ExposeMinimized
            // 
            this.edgeInput_ExposeMinimized.Description = "Show Minimized";
            this.edgeInput_ExposeMinimized.DisableShortcut = false;
            this.edgeInput_ExposeMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_ExposeMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_ExposeMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_ExposeMinimized, "edgeInput_ExposeMinimized");
            this.edgeInput_ExposeMinimized.Name = "edgeInput_ExposeMinimized";
            this.edgeInput_ExposeMinimized.ShowCorner = true;
            this.edgeInput_ExposeMinimized.ShowKeyboard = false;
            this.edgeInput_ExposeMinimized.ShowKeyboardDirectional = false;
            this.edgeInput_ExposeMinimized.ShowKeyboardNumerical = false;
            this.edgeInput_ExposeMinimized.ShowMouse = false;
            this.edgeInput_ExposeMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeMinimized);
            this.edgeInput_ExposeMinimized.SelectedIndexChanged += new System.EventHandler(this.edgeInput_ExposeMinimized_SelectedIndexChanged);
            // 
            // mouseInput_ExposeMinimized
            // 
            this.mouseInput_ExposeMinimized.Description = "";
            this.mouseInput_ExposeMinimized.DisableShortcut = false;
            this.mouseInput_ExposeMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_ExposeMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_ExposeMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_ExposeMinimized, "mouseInput_ExposeMinimized");
            this.mouseInput_ExposeMinimized.Name = "mouseInput_ExposeMinimized";
            this.mouseInput_ExposeMinimized.ShowCorner = false;
            this.mouseInput_ExposeMinimized.ShowKeyboard = false;
            this.mouseInput_ExposeMinimized.ShowKeyboardDirectional = false;
            this.mouseInput_ExposeMinimized.ShowKeyboardNumerical = false;
            this.mouseInput_ExposeMinimized.ShowMouse = true;
            this.mouseInput_ExposeMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeMinimized);
            this.mouseInput_ExposeMinimized.SelectedIndexChanged += new System.EventHandler(this.mouseInput_ExposeMinimized_SelectedIndexChanged);
            // 
            // keyInput_ExposeMinimized
            // 
            this.keyInput_ExposeMinimized.Description = "Show Minimized";
            this.keyInput_ExposeMinimized.DisableShortcut = false;
            this.keyInput_ExposeMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_ExposeMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_ExposeMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_ExposeMinimized, "keyInput_ExposeMinimized");
            this.keyInput_ExposeMinimized.Name = "keyInput_ExposeMinimized";
            this.keyInput_ExposeMinimized.ShowCorner = false;
            this.keyInput_ExposeMinimized.ShowKeyboard = true;
            this.keyInput_ExposeMinimized.ShowKeyboardDirectional = false;
            this.keyInput_ExposeMinimized.ShowKeyboardNumerical = false;
            this.keyInput_ExposeMinimized.ShowMouse = false;
            this.keyInput_ExposeMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeMinimized);
            this.keyInput_ExposeMinimized.SelectedIndexChanged += new System.EventHandler(this.keyInput_ExposeMinimized_SelectedIndexChanged);
            // 
            // edgeInput_ExposeNonMinimized
            // 
            this.edgeInput_ExposeNonMinimized.Description = "Show Non-Minimized";
            this.edgeInput_ExposeNonMinimized.DisableShortcut = false;
            this.edgeInput_ExposeNonMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_ExposeNonMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_ExposeNonMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_ExposeNonMinimized, "edgeInput_ExposeNonMinimized");
            this.edgeInput_ExposeNonMinimized.Name = "edgeInput_ExposeNonMinimized";
            this.edgeInput_ExposeNonMinimized.ShowCorner = true;
            this.edgeInput_ExposeNonMinimized.ShowKeyboard = false;
            this.edgeInput_ExposeNonMinimized.ShowKeyboardDirectional = false;
            this.edgeInput_ExposeNonMinimized.ShowKeyboardNumerical = false;
            this.edgeInput_ExposeNonMinimized.ShowMouse = false;
            this.edgeInput_ExposeNonMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeNonMinimized);
            this.edgeInput_ExposeNonMinimized.SelectedIndexChanged += new System.EventHandler(this.edgeInput_ExposeNonMinimized_SelectedIndexChanged);
            // 
            // mouseInput_ExposeNonMinimized
            // 
            this.mouseInput_ExposeNonMinimized.Description = "";
            this.mouseInput_ExposeNonMinimized.DisableShortcut = false;
            this.mouseInput_ExposeNonMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_ExposeNonMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_ExposeNonMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_ExposeNonMinimized, "mouseInput_ExposeNonMinimized");
            this.mouseInput_ExposeNonMinimized.Name = "mouseInput_ExposeNonMinimized";
            this.mouseInput_ExposeNonMinimized.ShowCorner = false;
            this.mouseInput_ExposeNonMinimized.ShowKeyboard = false;
            this.mouseInput_ExposeNonMinimized.ShowKeyboardDirectional = false;
            this.mouseInput_ExposeNonMinimized.ShowKeyboardNumerical = false;
            this.mouseInput_ExposeNonMinimized.ShowMouse = true;
            this.mouseInput_ExposeNonMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeNonMinimized);
            this.mouseInput_ExposeNonMinimized.SelectedIndexChanged += new System.EventHandler(this.mouseInput_ExposeNonMinimized_SelectedIndexChanged);
            // 
            // keyInput_ExposeNonMinimized
            // 
            this.keyInput_ExposeNonMinimized.Description = "Show Non-Minimized";
            this.keyInput_ExposeNonMinimized.DisableShortcut = false;
            this.keyInput_ExposeNonMinimized.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_ExposeNonMinimized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_ExposeNonMinimized.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_ExposeNonMinimized, "keyInput_ExposeNonMinimized");
            this.keyInput_ExposeNonMinimized.Name = "keyInput_ExposeNonMinimized";
            this.keyInput_ExposeNonMinimized.ShowCorner = false;
            this.keyInput_ExposeNonMinimized.ShowKeyboard = true;
            this.keyInput_ExposeNonMinimized.ShowKeyboardDirectional = false;
            this.keyInput_ExposeNonMinimized.ShowKeyboardNumerical = false;
            this.keyInput_ExposeNonMinimized.ShowMouse = false;
            this.keyInput_ExposeNonMinimized.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeNonMinimized);
            this.keyInput_ExposeNonMinimized.SelectedIndexChanged += new System.EventHandler(this.keyInput_ExposeNonMinimized_SelectedIndexChanged);
            // 
            // edgeInput_ExposeDesktop
            // 
            this.edgeInput_ExposeDesktop.Description = "Show Desktop";
            this.edgeInput_ExposeDesktop.DisableShortcut = false;
            this.edgeInput_ExposeDesktop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_ExposeDesktop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_ExposeDesktop.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_ExposeDesktop, "edgeInput_ExposeDesktop");
            this.edgeInput_ExposeDesktop.Name = "edgeInput_ExposeDesktop";
            this.edgeInput_ExposeDesktop.ShowCorner = true;
            this.edgeInput_ExposeDesktop.ShowKeyboard = false;
            this.edgeInput_ExposeDesktop.ShowKeyboardDirectional = false;
            this.edgeInput_ExposeDesktop.ShowKeyboardNumerical = false;
            this.edgeInput_ExposeDesktop.ShowMouse = false;
            this.edgeInput_ExposeDesktop.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeDesktop);
            this.edgeInput_ExposeDesktop.SelectedIndexChanged += new System.EventHandler(this.edgeInput_ExposeDesktop_SelectedIndexChanged);
            // 
            // mouseInput_ExposeDesktop
            // 
            this.mouseInput_ExposeDesktop.Description = "";
            this.mouseInput_ExposeDesktop.DisableShortcut = false;
            this.mouseInput_ExposeDesktop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_ExposeDesktop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_ExposeDesktop.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_ExposeDesktop, "mouseInput_ExposeDesktop");
            this.mouseInput_ExposeDesktop.Name = "mouseInput_ExposeDesktop";
            this.mouseInput_ExposeDesktop.ShowCorner = false;
            this.mouseInput_ExposeDesktop.ShowKeyboard = false;
            this.mouseInput_ExposeDesktop.ShowKeyboardDirectional = false;
            this.mouseInput_ExposeDesktop.ShowKeyboardNumerical = false;
            this.mouseInput_ExposeDesktop.ShowMouse = true;
            this.mouseInput_ExposeDesktop.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeDesktop);
            this.mouseInput_ExposeDesktop.SelectedIndexChanged += new System.EventHandler(this.mouseInput_ExposeDesktop_SelectedIndexChanged);
            // 
            // keyInput_ExposeDesktop
            // 
            this.keyInput_ExposeDesktop.Description = "Show Desktop";
            this.keyInput_ExposeDesktop.DisableShortcut = false;
            this.keyInput_ExposeDesktop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_ExposeDesktop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_ExposeDesktop.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_ExposeDesktop, "keyInput_ExposeDesktop");
            this.keyInput_ExposeDesktop.Name = "keyInput_ExposeDesktop";
            this.keyInput_ExposeDesktop.ShowCorner = false;
            this.keyInput_ExposeDesktop.ShowKeyboard = true;
            this.keyInput_ExposeDesktop.ShowKeyboardDirectional = false;
            this.keyInput_ExposeDesktop.ShowKeyboardNumerical = false;
            this.keyInput_ExposeDesktop.ShowMouse = false;
            this.keyInput_ExposeDesktop.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeDesktop);
            this.keyInput_ExposeDesktop.SelectedIndexChanged += new System.EventHandler(this.keyInput_ExposeDesktop_SelectedIndexChanged);
            // 
            // edgeInput_ExposeApp
            // 
            this.edgeInput_ExposeApp.Description = "Show Foreground Windows";
            this.edgeInput_ExposeApp.DisableShortcut = false;
            this.edgeInput_ExposeApp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_ExposeApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_ExposeApp.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_ExposeApp, "edgeInput_ExposeApp");
            this.edgeInput_ExposeApp.Name = "edgeInput_ExposeApp";
            this.edgeInput_ExposeApp.ShowCorner = true;
            this.edgeInput_ExposeApp.ShowKeyboard = false;
            this.edgeInput_ExposeApp.ShowKeyboardDirectional = false;
            this.edgeInput_ExposeApp.ShowKeyboardNumerical = false;
            this.edgeInput_ExposeApp.ShowMouse = false;
            this.edgeInput_ExposeApp.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeApp);
            this.edgeInput_ExposeApp.SelectedIndexChanged += new System.EventHandler(this.edgeInput_ExposeApp_SelectedIndexChanged);
            // 
            // mouseInput_ExposeApp
            // 
            this.mouseInput_ExposeApp.Description = "";
            this.mouseInput_ExposeApp.DisableShortcut = false;
            this.mouseInput_ExposeApp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_ExposeApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_ExposeApp.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_ExposeApp, "mouseInput_ExposeApp");
            this.mouseInput_ExposeApp.Name = "mouseInput_ExposeApp";
            this.mouseInput_ExposeApp.ShowCorner = false;
            this.mouseInput_ExposeApp.ShowKeyboard = false;
            this.mouseInput_ExposeApp.ShowKeyboardDirectional = false;
            this.mouseInput_ExposeApp.ShowKeyboardNumerical = false;
            this.mouseInput_ExposeApp.ShowMouse = true;
            this.mouseInput_ExposeApp.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeApp);
            this.mouseInput_ExposeApp.SelectedIndexChanged += new System.EventHandler(this.mouseInput_ExposeApp_SelectedIndexChanged);
            // 
            // keyInput_ExposeApp
            // 
            this.keyInput_ExposeApp.Description = "Show App Windows";
            this.keyInput_ExposeApp.DisableShortcut = false;
            this.keyInput_ExposeApp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_ExposeApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_ExposeApp.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_ExposeApp, "keyInput_ExposeApp");
            this.keyInput_ExposeApp.Name = "keyInput_ExposeApp";
            this.keyInput_ExposeApp.ShowCorner = false;
            this.keyInput_ExposeApp.ShowKeyboard = true;
            this.keyInput_ExposeApp.ShowKeyboardDirectional = false;
            this.keyInput_ExposeApp.ShowKeyboardNumerical = false;
            this.keyInput_ExposeApp.ShowMouse = false;
            this.keyInput_ExposeApp.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_ExposeApp);
            this.keyInput_ExposeApp.SelectedIndexChanged += new System.EventHandler(this.keyInput_ExposeApp_SelectedIndexChanged);
            // 
            // edgeInput_Expose
            // 
            this.edgeInput_Expose.Description = "Show all Windows";
            this.edgeInput_Expose.DisableShortcut = false;
            this.edgeInput_Expose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_Expose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_Expose.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_Expose, "edgeInput_Expose");
            this.edgeInput_Expose.Name = "edgeInput_Expose";
            this.edgeInput_Expose.ShowCorner = true;
            this.edgeInput_Expose.ShowKeyboard = false;
            this.edgeInput_Expose.ShowKeyboardDirectional = false;
            this.edgeInput_Expose.ShowKeyboardNumerical = false;
            this.edgeInput_Expose.ShowMouse = false;
            this.edgeInput_Expose.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Expose);
            this.edgeInput_Expose.SelectedIndexChanged += new System.EventHandler(this.edgeInput_Expose_SelectedIndexChanged);
            // 
            // mouseInput_Expose
            // 
            this.mouseInput_Expose.Description = "";
            this.mouseInput_Expose.DisableShortcut = false;
            this.mouseInput_Expose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_Expose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_Expose.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_Expose, "mouseInput_Expose");
            this.mouseInput_Expose.Name = "mouseInput_Expose";
            this.mouseInput_Expose.ShowCorner = false;
            this.mouseInput_Expose.ShowKeyboard = false;
            this.mouseInput_Expose.ShowKeyboardDirectional = false;
            this.mouseInput_Expose.ShowKeyboardNumerical = false;
            this.mouseInput_Expose.ShowMouse = true;
            this.mouseInput_Expose.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Expose);
            this.mouseInput_Expose.SelectedIndexChanged += new System.EventHandler(this.mouseInput_Expose_SelectedIndexChanged);
            // 
            // keyInput_Expose
            // 
            this.keyInput_Expose.Description = "Show all Windows";
            this.keyInput_Expose.DisableShortcut = false;
            this.keyInput_Expose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_Expose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_Expose.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_Expose, "keyInput_Expose");
            this.keyInput_Expose.Name = "keyInput_Expose";
            this.keyInput_Expose.ShowCorner = false;
            this.keyInput_Expose.ShowKeyboard = true;
            this.keyInput_Expose.ShowKeyboardDirectional = false;
            this.keyInput_Expose.ShowKeyboardNumerical = false;
            this.keyInput_Expose.ShowMouse = false;
            this.keyInput_Expose.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Expose);
            this.keyInput_Expose.SelectedIndexChanged += new System.EventHandler(this.keyInput_Expose_SelectedIndexChanged);
            // 
            // btn_userKeyboardShortcuts5
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts5, "btn_userKeyboardShortcuts5");
            this.btn_userKeyboardShortcuts5.Name = "btn_userKeyboardShortcuts5";
            this.btn_userKeyboardShortcuts5.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts5.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // btn_userKeyboardShortcuts4
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts4, "btn_userKeyboardShortcuts4");
            this.btn_userKeyboardShortcuts4.Name = "btn_userKeyboardShortcuts4";
            this.btn_userKeyboardShortcuts4.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts4.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // btn_userKeyboardShortcuts3
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts3, "btn_userKeyboardShortcuts3");
            this.btn_userKeyboardShortcuts3.Name = "btn_userKeyboardShortcuts3";
            this.btn_userKeyboardShortcuts3.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts3.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // btn_userKeyboardShortcuts2
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts2, "btn_userKeyboardShortcuts2");
            this.btn_userKeyboardShortcuts2.Name = "btn_userKeyboardShortcuts2";
            this.btn_userKeyboardShortcuts2.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts2.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // btn_userKeyboardShortcuts1
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts1, "btn_userKeyboardShortcuts1");
            this.btn_userKeyboardShortcuts1.Name = "btn_userKeyboardShortcuts1";
            this.btn_userKeyboardShortcuts1.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts1.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // chk_arrangeRegular
            // 
            resources.ApplyResources(this.chk_arrangeRegular, "chk_arrangeRegular");
            this.chk_arrangeRegular.Name = "chk_arrangeRegular";
            this.chk_arrangeRegular.UseVisualStyleBackColor = true;
            this.chk_arrangeRegular.CheckedChanged += new System.EventHandler(this.chk_arrangeRegular_CheckedChanged);
            // 
            // btn_resetIgnored
            // 
            resources.ApplyResources(this.btn_resetIgnored, "btn_resetIgnored");
            this.btn_resetIgnored.Name = "btn_resetIgnored";
            this.btn_resetIgnored.UseVisualStyleBackColor = true;
            this.btn_resetIgnored.Click += new System.EventHandler(this.btn_resetIgnored_Click);
            // 
            // bt_configEdges6
            // 
            resources.ApplyResources(this.bt_configEdges6, "bt_configEdges6");
            this.bt_configEdges6.Name = "bt_configEdges6";
            this.bt_configEdges6.UseVisualStyleBackColor = true;
            this.bt_configEdges6.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // bt_configEdges2
            // 
            resources.ApplyResources(this.bt_configEdges2, "bt_configEdges2");
            this.bt_configEdges2.Name = "bt_configEdges2";
            this.bt_configEdges2.UseVisualStyleBackColor = true;
            this.bt_configEdges2.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // bt_configEdges3
            // 
            resources.ApplyResources(this.bt_configEdges3, "bt_configEdges3");
            this.bt_configEdges3.Name = "bt_configEdges3";
            this.bt_configEdges3.UseVisualStyleBackColor = true;
            this.bt_configEdges3.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // bt_configEdges4
            // 
            resources.ApplyResources(this.bt_configEdges4, "bt_configEdges4");
            this.bt_configEdges4.Name = "bt_configEdges4";
            this.bt_configEdges4.UseVisualStyleBackColor = true;
            this.bt_configEdges4.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // bt_configEdges1
            // 
            resources.ApplyResources(this.bt_configEdges1, "bt_configEdges1");
            this.bt_configEdges1.Name = "bt_configEdges1";
            this.bt_configEdges1.UseVisualStyleBackColor = true;
            this.bt_configEdges1.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // chk_ExposePrimaryScreen
            // 
            resources.ApplyResources(this.chk_ExposePrimaryScreen, "chk_ExposePrimaryScreen");
            this.chk_ExposePrimaryScreen.Name = "chk_ExposePrimaryScreen";
            this.chk_ExposePrimaryScreen.UseVisualStyleBackColor = true;
            this.chk_ExposePrimaryScreen.CheckedChanged += new System.EventHandler(this.chk_ExposePrimaryScreen_CheckedChanged);
            this.chk_ExposePrimaryScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lb_exposeNonMinimized
            // 
            resources.ApplyResources(this.lb_exposeNonMinimized, "lb_exposeNonMinimized");
            this.lb_exposeNonMinimized.Name = "lb_exposeNonMinimized";
            // 
            // lb_exposeAll
            // 
            resources.ApplyResources(this.lb_exposeAll, "lb_exposeAll");
            this.lb_exposeAll.Name = "lb_exposeAll";
            // 
            // tabPage_VirtualDesktop
            // 
            this.tabPage_VirtualDesktop.Controls.Add(this.gb_VirtualDesktop);
            resources.ApplyResources(this.tabPage_VirtualDesktop, "tabPage_VirtualDesktop");
            this.tabPage_VirtualDesktop.Name = "tabPage_VirtualDesktop";
            this.tabPage_VirtualDesktop.UseVisualStyleBackColor = true;
            // 
            // gb_VirtualDesktop
            // 
            resources.ApplyResources(this.gb_VirtualDesktop, "gb_VirtualDesktop");
            this.gb_VirtualDesktop.Controls.Add(this.chk_exposeWithSpaces);
            this.gb_VirtualDesktop.Controls.Add(this.groupBox1);
            this.gb_VirtualDesktop.Controls.Add(this.label13);
            this.gb_VirtualDesktop.Controls.Add(this.bt_configMultitouch6);
            this.gb_VirtualDesktop.Controls.Add(this.label2);
            this.gb_VirtualDesktop.Controls.Add(this.gestureInput_Spaces);
            this.gb_VirtualDesktop.Controls.Add(this.edgeInput_Spaces);
            this.gb_VirtualDesktop.Controls.Add(this.mouseInput_Spaces);
            this.gb_VirtualDesktop.Controls.Add(this.keyInput_Spaces);
            this.gb_VirtualDesktop.Controls.Add(this.gb_directSwitching);
            this.gb_VirtualDesktop.Controls.Add(this.btn_userKeyboardShortcuts6);
            this.gb_VirtualDesktop.Controls.Add(this.btn_resetGlobalWindows);
            this.gb_VirtualDesktop.Controls.Add(this.bt_configEdges5);
            this.gb_VirtualDesktop.Controls.Add(this.cb_BehaviourOnActivation);
            this.gb_VirtualDesktop.Controls.Add(this.lbBehaviourOnActivation);
            this.gb_VirtualDesktop.Controls.Add(this.label8);
            this.gb_VirtualDesktop.Controls.Add(this.chk_spacesToPrimaryScreen);
            this.gb_VirtualDesktop.Controls.Add(this.label6);
            this.gb_VirtualDesktop.Controls.Add(this.label7);
            this.gb_VirtualDesktop.Controls.Add(this.lb_showVirtualDesktopOV);
            this.gb_VirtualDesktop.Controls.Add(this.chk_enableVirtualDesktop);
            this.gb_VirtualDesktop.Controls.Add(this.gb_configureVirtualGrid);
            this.gb_VirtualDesktop.Name = "gb_VirtualDesktop";
            this.gb_VirtualDesktop.TabStop = false;
            this.gb_VirtualDesktop.Enter += new System.EventHandler(this.gb_VirtualDesktop_Enter);
            // 
            // chk_exposeWithSpaces
            // 
            resources.ApplyResources(this.chk_exposeWithSpaces, "chk_exposeWithSpaces");
            this.chk_exposeWithSpaces.Name = "chk_exposeWithSpaces";
            this.chk_exposeWithSpaces.UseVisualStyleBackColor = true;
            this.chk_exposeWithSpaces.CheckedChanged += new System.EventHandler(this.chk_exposeWithSpaces_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.keyInput_SendWindowParticular);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.keyInput_TransportWindowParticular);
            this.groupBox1.Controls.Add(this.keyInput_SpacesSelectParticular);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.bt_configMultitouch8);
            this.groupBox1.Controls.Add(this.keyInput_SpacesSelect);
            this.groupBox1.Controls.Add(this.bt_configMultitouch7);
            this.groupBox1.Controls.Add(this.gestureInput_SpacesSelect);
            this.groupBox1.Controls.Add(this.gestureInput_TransportWindow);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.keyInput_TransportWindow);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // keyInput_SendWindowParticular
            // 
            this.keyInput_SendWindowParticular.Description = "";
            this.keyInput_SendWindowParticular.DisableShortcut = false;
            this.keyInput_SendWindowParticular.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_SendWindowParticular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_SendWindowParticular.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_SendWindowParticular, "keyInput_SendWindowParticular");
            this.keyInput_SendWindowParticular.Name = "keyInput_SendWindowParticular";
            this.keyInput_SendWindowParticular.ShowCorner = false;
            this.keyInput_SendWindowParticular.ShowKeyboard = false;
            this.keyInput_SendWindowParticular.ShowKeyboardDirectional = false;
            this.keyInput_SendWindowParticular.ShowKeyboardNumerical = true;
            this.keyInput_SendWindowParticular.ShowMouse = false;
            this.keyInput_SendWindowParticular.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.keyInput_SendWindowParticular_SelectedKeyCombinationPressed);
            this.keyInput_SendWindowParticular.SelectedIndexChanged += new System.EventHandler(this.keyInput_SendWindowParticular_SelectedIndexChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // keyInput_TransportWindowParticular
            // 
            this.keyInput_TransportWindowParticular.Description = "";
            this.keyInput_TransportWindowParticular.DisableShortcut = false;
            this.keyInput_TransportWindowParticular.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_TransportWindowParticular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_TransportWindowParticular.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_TransportWindowParticular, "keyInput_TransportWindowParticular");
            this.keyInput_TransportWindowParticular.Name = "keyInput_TransportWindowParticular";
            this.keyInput_TransportWindowParticular.ShowCorner = false;
            this.keyInput_TransportWindowParticular.ShowKeyboard = false;
            this.keyInput_TransportWindowParticular.ShowKeyboardDirectional = false;
            this.keyInput_TransportWindowParticular.ShowKeyboardNumerical = true;
            this.keyInput_TransportWindowParticular.ShowMouse = false;
            this.keyInput_TransportWindowParticular.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.keyInput_TransportWindowParticular_SelectedKeyCombinationPressed);
            this.keyInput_TransportWindowParticular.SelectedIndexChanged += new System.EventHandler(this.keyInput_TransportWindowParticular_SelectedIndexChanged);
            // 
            // keyInput_SpacesSelectParticular
            // 
            this.keyInput_SpacesSelectParticular.Description = "";
            this.keyInput_SpacesSelectParticular.DisableShortcut = false;
            this.keyInput_SpacesSelectParticular.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_SpacesSelectParticular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_SpacesSelectParticular.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_SpacesSelectParticular, "keyInput_SpacesSelectParticular");
            this.keyInput_SpacesSelectParticular.Name = "keyInput_SpacesSelectParticular";
            this.keyInput_SpacesSelectParticular.ShowCorner = false;
            this.keyInput_SpacesSelectParticular.ShowKeyboard = false;
            this.keyInput_SpacesSelectParticular.ShowKeyboardDirectional = false;
            this.keyInput_SpacesSelectParticular.ShowKeyboardNumerical = true;
            this.keyInput_SpacesSelectParticular.ShowMouse = false;
            this.keyInput_SpacesSelectParticular.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.keyInput_SpacesSelectParticular_SelectedKeyCombinationPressed);
            this.keyInput_SpacesSelectParticular.SelectedIndexChanged += new System.EventHandler(this.keyInput_SpacesSelectParticular_SelectedIndexChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // bt_configMultitouch8
            // 
            resources.ApplyResources(this.bt_configMultitouch8, "bt_configMultitouch8");
            this.bt_configMultitouch8.Name = "bt_configMultitouch8";
            this.bt_configMultitouch8.UseVisualStyleBackColor = true;
            this.bt_configMultitouch8.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // keyInput_SpacesSelect
            // 
            this.keyInput_SpacesSelect.Description = "Switch Virtual-Desktops";
            this.keyInput_SpacesSelect.DisableShortcut = false;
            this.keyInput_SpacesSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_SpacesSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_SpacesSelect.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_SpacesSelect, "keyInput_SpacesSelect");
            this.keyInput_SpacesSelect.Name = "keyInput_SpacesSelect";
            this.keyInput_SpacesSelect.ShowCorner = false;
            this.keyInput_SpacesSelect.ShowKeyboard = false;
            this.keyInput_SpacesSelect.ShowKeyboardDirectional = true;
            this.keyInput_SpacesSelect.ShowKeyboardNumerical = false;
            this.keyInput_SpacesSelect.ShowMouse = false;
            this.keyInput_SpacesSelect.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.keyInput_SpacesSelect_SelectedKeyCombinationPressed);
            this.keyInput_SpacesSelect.SelectedIndexChanged += new System.EventHandler(this.keyInput_SpacesSelect_SelectedIndexChanged);
            // 
            // bt_configMultitouch7
            // 
            resources.ApplyResources(this.bt_configMultitouch7, "bt_configMultitouch7");
            this.bt_configMultitouch7.Name = "bt_configMultitouch7";
            this.bt_configMultitouch7.UseVisualStyleBackColor = true;
            this.bt_configMultitouch7.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // gestureInput_SpacesSelect
            // 
            this.gestureInput_SpacesSelect.DirectionDimension = BetterDesktopTool.Shortcuts.DirectionalGestureSelector.DirectionDimensionType.None;
            this.gestureInput_SpacesSelect.DisableShortcut = false;
            this.gestureInput_SpacesSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_SpacesSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_SpacesSelect.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_SpacesSelect, "gestureInput_SpacesSelect");
            this.gestureInput_SpacesSelect.Name = "gestureInput_SpacesSelect";
            this.gestureInput_SpacesSelect.UpGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_SpacesSelect_UpGestureRaised);
            this.gestureInput_SpacesSelect.DownGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_SpacesSelect_DownGestureRaised);
            this.gestureInput_SpacesSelect.LeftGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_SpacesSelect_LeftGestureRaised);
            this.gestureInput_SpacesSelect.RightGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_SpacesSelect_RightGestureRaised);
            this.gestureInput_SpacesSelect.CaptureGesture += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GesturePrepareCapture(this.gestureInput_SpacesSelect_CaptureGesture);
            this.gestureInput_SpacesSelect.SelectedIndexChanged += new System.EventHandler(this.gestureInput_SpacesSelect_SelectedIndexChanged);
            // 
            // gestureInput_TransportWindow
            // 
            this.gestureInput_TransportWindow.DirectionDimension = BetterDesktopTool.Shortcuts.DirectionalGestureSelector.DirectionDimensionType.None;
            this.gestureInput_TransportWindow.DisableShortcut = false;
            this.gestureInput_TransportWindow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_TransportWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_TransportWindow.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_TransportWindow, "gestureInput_TransportWindow");
            this.gestureInput_TransportWindow.Name = "gestureInput_TransportWindow";
            this.gestureInput_TransportWindow.UpGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_TransportWindow_UpGestureRaised);
            this.gestureInput_TransportWindow.DownGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_TransportWindow_DownGestureRaised);
            this.gestureInput_TransportWindow.LeftGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_TransportWindow_LeftGestureRaised);
            this.gestureInput_TransportWindow.RightGestureRaised += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GestureRaisedHandler(this.gestureInput_TransportWindow_RightGestureRaised);
            this.gestureInput_TransportWindow.CaptureGesture += new BetterDesktopTool.Shortcuts.DirectionalGestureSelector.GesturePrepareCapture(this.gestureInput_TransportWindow_CaptureGesture);
            this.gestureInput_TransportWindow.SelectedIndexChanged += new System.EventHandler(this.gestureInput_TransportWindow_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // keyInput_TransportWindow
            // 
            this.keyInput_TransportWindow.Description = "";
            this.keyInput_TransportWindow.DisableShortcut = false;
            this.keyInput_TransportWindow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_TransportWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_TransportWindow.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_TransportWindow, "keyInput_TransportWindow");
            this.keyInput_TransportWindow.Name = "keyInput_TransportWindow";
            this.keyInput_TransportWindow.ShowCorner = false;
            this.keyInput_TransportWindow.ShowKeyboard = false;
            this.keyInput_TransportWindow.ShowKeyboardDirectional = true;
            this.keyInput_TransportWindow.ShowKeyboardNumerical = false;
            this.keyInput_TransportWindow.ShowMouse = false;
            this.keyInput_TransportWindow.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.keyInput_TransportWindow_SelectedKeyCombinationPressed);
            this.keyInput_TransportWindow.SelectedIndexChanged += new System.EventHandler(this.keyInput_TransportWindow_SelectedIndexChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // bt_configMultitouch6
            // 
            resources.ApplyResources(this.bt_configMultitouch6, "bt_configMultitouch6");
            this.bt_configMultitouch6.Name = "bt_configMultitouch6";
            this.bt_configMultitouch6.UseVisualStyleBackColor = true;
            this.bt_configMultitouch6.Click += new System.EventHandler(this.bt_configMultitouch1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gestureInput_Spaces
            // 
            this.gestureInput_Spaces.DisableShortcut = false;
            this.gestureInput_Spaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestureInput_Spaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gestureInput_Spaces.FormattingEnabled = true;
            resources.ApplyResources(this.gestureInput_Spaces, "gestureInput_Spaces");
            this.gestureInput_Spaces.Name = "gestureInput_Spaces";
            this.gestureInput_Spaces.SelectedGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.input_Spaces);
            this.gestureInput_Spaces.CounterGestureRaised += new BetterDesktopTool.Shortcuts.GestureSelector.GestureRaisedHandler(this.gestureInput_Spaces_CounterGestureRaised);
            this.gestureInput_Spaces.SelectedIndexChanged += new System.EventHandler(this.gestureInput_Spaces_SelectedIndexChanged);
            // 
            // edgeInput_Spaces
            // 
            this.edgeInput_Spaces.Description = "Show Virtual-Desktops";
            this.edgeInput_Spaces.DisableShortcut = false;
            this.edgeInput_Spaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edgeInput_Spaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edgeInput_Spaces.FormattingEnabled = true;
            resources.ApplyResources(this.edgeInput_Spaces, "edgeInput_Spaces");
            this.edgeInput_Spaces.Name = "edgeInput_Spaces";
            this.edgeInput_Spaces.ShowCorner = true;
            this.edgeInput_Spaces.ShowKeyboard = false;
            this.edgeInput_Spaces.ShowKeyboardDirectional = false;
            this.edgeInput_Spaces.ShowKeyboardNumerical = false;
            this.edgeInput_Spaces.ShowMouse = false;
            this.edgeInput_Spaces.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Spaces);
            this.edgeInput_Spaces.SelectedIndexChanged += new System.EventHandler(this.edgeInput_Spaces_SelectedIndexChanged);
            // 
            // mouseInput_Spaces
            // 
            this.mouseInput_Spaces.Description = "";
            this.mouseInput_Spaces.DisableShortcut = false;
            this.mouseInput_Spaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mouseInput_Spaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mouseInput_Spaces.FormattingEnabled = true;
            resources.ApplyResources(this.mouseInput_Spaces, "mouseInput_Spaces");
            this.mouseInput_Spaces.Name = "mouseInput_Spaces";
            this.mouseInput_Spaces.ShowCorner = false;
            this.mouseInput_Spaces.ShowKeyboard = false;
            this.mouseInput_Spaces.ShowKeyboardDirectional = false;
            this.mouseInput_Spaces.ShowKeyboardNumerical = false;
            this.mouseInput_Spaces.ShowMouse = true;
            this.mouseInput_Spaces.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Spaces);
            this.mouseInput_Spaces.SelectedIndexChanged += new System.EventHandler(this.mouseInput_Spaces_SelectedIndexChanged);
            // 
            // keyInput_Spaces
            // 
            this.keyInput_Spaces.Description = "Show Virtual-Desktops";
            this.keyInput_Spaces.DisableShortcut = false;
            this.keyInput_Spaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyInput_Spaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyInput_Spaces.FormattingEnabled = true;
            resources.ApplyResources(this.keyInput_Spaces, "keyInput_Spaces");
            this.keyInput_Spaces.Name = "keyInput_Spaces";
            this.keyInput_Spaces.ShowCorner = false;
            this.keyInput_Spaces.ShowKeyboard = true;
            this.keyInput_Spaces.ShowKeyboardDirectional = false;
            this.keyInput_Spaces.ShowKeyboardNumerical = false;
            this.keyInput_Spaces.ShowMouse = false;
            this.keyInput_Spaces.SelectedKeyCombinationPressed += new BetterDesktopTool.Shortcuts.InputSelector.SelectedKeyCombinationPressedHandler(this.input_Spaces);
            this.keyInput_Spaces.SelectedIndexChanged += new System.EventHandler(this.keyInput_Spaces_SelectedIndexChanged);
            // 
            // gb_directSwitching
            // 
            resources.ApplyResources(this.gb_directSwitching, "gb_directSwitching");
            this.gb_directSwitching.Controls.Add(this.chk_showRedIndicatorArrow);
            this.gb_directSwitching.Controls.Add(this.chk_switchByClickOnly);
            this.gb_directSwitching.Controls.Add(this.chk_switchDragWindow);
            this.gb_directSwitching.Controls.Add(this.chk_switchborder);
            this.gb_directSwitching.Name = "gb_directSwitching";
            this.gb_directSwitching.TabStop = false;
            // 
            // chk_showRedIndicatorArrow
            // 
            resources.ApplyResources(this.chk_showRedIndicatorArrow, "chk_showRedIndicatorArrow");
            this.chk_showRedIndicatorArrow.Name = "chk_showRedIndicatorArrow";
            this.chk_showRedIndicatorArrow.UseVisualStyleBackColor = true;
            this.chk_showRedIndicatorArrow.CheckedChanged += new System.EventHandler(this.chk_showRedIndicatorArrow_CheckedChanged);
            // 
            // chk_switchByClickOnly
            // 
            resources.ApplyResources(this.chk_switchByClickOnly, "chk_switchByClickOnly");
            this.chk_switchByClickOnly.Name = "chk_switchByClickOnly";
            this.chk_switchByClickOnly.UseVisualStyleBackColor = true;
            this.chk_switchByClickOnly.CheckedChanged += new System.EventHandler(this.chk_switchByClickOnly_CheckedChanged);
            // 
            // chk_switchDragWindow
            // 
            resources.ApplyResources(this.chk_switchDragWindow, "chk_switchDragWindow");
            this.chk_switchDragWindow.Name = "chk_switchDragWindow";
            this.chk_switchDragWindow.UseVisualStyleBackColor = true;
            this.chk_switchDragWindow.CheckedChanged += new System.EventHandler(this.chk_switchDragWindow_CheckedChanged);
            // 
            // chk_switchborder
            // 
            resources.ApplyResources(this.chk_switchborder, "chk_switchborder");
            this.chk_switchborder.Name = "chk_switchborder";
            this.chk_switchborder.UseVisualStyleBackColor = true;
            this.chk_switchborder.CheckedChanged += new System.EventHandler(this.chk_switchborder_CheckedChanged);
            // 
            // btn_userKeyboardShortcuts6
            // 
            resources.ApplyResources(this.btn_userKeyboardShortcuts6, "btn_userKeyboardShortcuts6");
            this.btn_userKeyboardShortcuts6.Name = "btn_userKeyboardShortcuts6";
            this.btn_userKeyboardShortcuts6.UseVisualStyleBackColor = true;
            this.btn_userKeyboardShortcuts6.Click += new System.EventHandler(this.btn_userKeyboardShortcuts1_Click);
            // 
            // btn_resetGlobalWindows
            // 
            resources.ApplyResources(this.btn_resetGlobalWindows, "btn_resetGlobalWindows");
            this.btn_resetGlobalWindows.Name = "btn_resetGlobalWindows";
            this.btn_resetGlobalWindows.UseVisualStyleBackColor = true;
            this.btn_resetGlobalWindows.Click += new System.EventHandler(this.btn_resetGlobalWindows_Click);
            // 
            // bt_configEdges5
            // 
            resources.ApplyResources(this.bt_configEdges5, "bt_configEdges5");
            this.bt_configEdges5.Name = "bt_configEdges5";
            this.bt_configEdges5.UseVisualStyleBackColor = true;
            this.bt_configEdges5.Click += new System.EventHandler(this.bt_configEdges1_Click);
            // 
            // cb_BehaviourOnActivation
            // 
            resources.ApplyResources(this.cb_BehaviourOnActivation, "cb_BehaviourOnActivation");
            this.cb_BehaviourOnActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BehaviourOnActivation.FormattingEnabled = true;
            this.cb_BehaviourOnActivation.Items.AddRange(new object[] {
            resources.GetString("cb_BehaviourOnActivation.Items"),
            resources.GetString("cb_BehaviourOnActivation.Items1"),
            resources.GetString("cb_BehaviourOnActivation.Items2")});
            this.cb_BehaviourOnActivation.Name = "cb_BehaviourOnActivation";
            this.cb_BehaviourOnActivation.SelectedIndexChanged += new System.EventHandler(this.cb_BehaviourOnActivation_SelectedIndexChanged);
            this.cb_BehaviourOnActivation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // lbBehaviourOnActivation
            // 
            resources.ApplyResources(this.lbBehaviourOnActivation, "lbBehaviourOnActivation");
            this.lbBehaviourOnActivation.Name = "lbBehaviourOnActivation";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // chk_spacesToPrimaryScreen
            // 
            resources.ApplyResources(this.chk_spacesToPrimaryScreen, "chk_spacesToPrimaryScreen");
            this.chk_spacesToPrimaryScreen.Name = "chk_spacesToPrimaryScreen";
            this.chk_spacesToPrimaryScreen.UseVisualStyleBackColor = true;
            this.chk_spacesToPrimaryScreen.CheckedChanged += new System.EventHandler(this.chk_spacesToPrimaryScreen_CheckedChanged);
            this.chk_spacesToPrimaryScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lb_showVirtualDesktopOV
            // 
            resources.ApplyResources(this.lb_showVirtualDesktopOV, "lb_showVirtualDesktopOV");
            this.lb_showVirtualDesktopOV.Name = "lb_showVirtualDesktopOV";
            this.lb_showVirtualDesktopOV.Click += new System.EventHandler(this.lb_showVirtualDesktopOV_Click);
            // 
            // chk_enableVirtualDesktop
            // 
            resources.ApplyResources(this.chk_enableVirtualDesktop, "chk_enableVirtualDesktop");
            this.chk_enableVirtualDesktop.Name = "chk_enableVirtualDesktop";
            this.chk_enableVirtualDesktop.UseVisualStyleBackColor = true;
            this.chk_enableVirtualDesktop.CheckedChanged += new System.EventHandler(this.chk_enableVirtualDesktop_CheckedChanged);
            this.chk_enableVirtualDesktop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // gb_configureVirtualGrid
            // 
            resources.ApplyResources(this.gb_configureVirtualGrid, "gb_configureVirtualGrid");
            this.gb_configureVirtualGrid.Controls.Add(this.pan_alignHorizontalDesktopCount);
            this.gb_configureVirtualGrid.Controls.Add(this.virtualDesktopConfig1);
            this.gb_configureVirtualGrid.Controls.Add(this.pictureBox4);
            this.gb_configureVirtualGrid.Controls.Add(this.pictureBox3);
            this.gb_configureVirtualGrid.Controls.Add(this.num_VirtualDesktopsVertical);
            this.gb_configureVirtualGrid.Name = "gb_configureVirtualGrid";
            this.gb_configureVirtualGrid.TabStop = false;
            // 
            // pan_alignHorizontalDesktopCount
            // 
            this.pan_alignHorizontalDesktopCount.Controls.Add(this.pictureBox2);
            this.pan_alignHorizontalDesktopCount.Controls.Add(this.pictureBox1);
            this.pan_alignHorizontalDesktopCount.Controls.Add(this.num_VirtualDesktopsHorizontal);
            resources.ApplyResources(this.pan_alignHorizontalDesktopCount, "pan_alignHorizontalDesktopCount");
            this.pan_alignHorizontalDesktopCount.Name = "pan_alignHorizontalDesktopCount";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::BetterDesktopTool.Properties.Resources.ArrowLeft;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BetterDesktopTool.Properties.Resources.Arrow;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // num_VirtualDesktopsHorizontal
            // 
            resources.ApplyResources(this.num_VirtualDesktopsHorizontal, "num_VirtualDesktopsHorizontal");
            this.num_VirtualDesktopsHorizontal.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_VirtualDesktopsHorizontal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_VirtualDesktopsHorizontal.Name = "num_VirtualDesktopsHorizontal";
            this.num_VirtualDesktopsHorizontal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_VirtualDesktopsHorizontal.ValueChanged += new System.EventHandler(this.num_VirtualDesktopsHorizontal_ValueChanged);
            this.num_VirtualDesktopsHorizontal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            this.num_VirtualDesktopsHorizontal.Leave += new System.EventHandler(this.num_VirtualDesktopsHorizontal_ValueChanged);
            // 
            // virtualDesktopConfig1
            // 
            resources.ApplyResources(this.virtualDesktopConfig1, "virtualDesktopConfig1");
            this.virtualDesktopConfig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.virtualDesktopConfig1.Name = "virtualDesktopConfig1";
            this.virtualDesktopConfig1.VirtualDesktopHorizontal = 1;
            this.virtualDesktopConfig1.VirtualDesktopVertical = 1;
            this.virtualDesktopConfig1.SizeChanged += new System.EventHandler(this.virtualDesktopConfig1_SizeChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::BetterDesktopTool.Properties.Resources.ArrowDown;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::BetterDesktopTool.Properties.Resources.ArrowUp;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // num_VirtualDesktopsVertical
            // 
            resources.ApplyResources(this.num_VirtualDesktopsVertical, "num_VirtualDesktopsVertical");
            this.num_VirtualDesktopsVertical.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_VirtualDesktopsVertical.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_VirtualDesktopsVertical.Name = "num_VirtualDesktopsVertical";
            this.num_VirtualDesktopsVertical.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_VirtualDesktopsVertical.ValueChanged += new System.EventHandler(this.num_VirtualDesktopsVertical_ValueChanged);
            this.num_VirtualDesktopsVertical.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            this.num_VirtualDesktopsVertical.Leave += new System.EventHandler(this.num_VirtualDesktopsVertical_ValueChanged);
            // 
            // tabPage_General
            // 
            this.tabPage_General.Controls.Add(this.cbox_AnimationSpeed);
            this.tabPage_General.Controls.Add(this.label21);
            this.tabPage_General.Controls.Add(this.btn_CheckUpdate);
            this.tabPage_General.Controls.Add(this.chk_CheckUpdates);
            this.tabPage_General.Controls.Add(this.chk_gesturesEnabled);
            this.tabPage_General.Controls.Add(this.chk_blockShutdown);
            this.tabPage_General.Controls.Add(this.btn_License);
            this.tabPage_General.Controls.Add(this.chk_disableWhen3DFullScreen);
            this.tabPage_General.Controls.Add(this.chk_autoStart);
            resources.ApplyResources(this.tabPage_General, "tabPage_General");
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // cbox_AnimationSpeed
            // 
            this.cbox_AnimationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_AnimationSpeed.FormattingEnabled = true;
            this.cbox_AnimationSpeed.Items.AddRange(new object[] {
            resources.GetString("cbox_AnimationSpeed.Items"),
            resources.GetString("cbox_AnimationSpeed.Items1"),
            resources.GetString("cbox_AnimationSpeed.Items2"),
            resources.GetString("cbox_AnimationSpeed.Items3"),
            resources.GetString("cbox_AnimationSpeed.Items4"),
            resources.GetString("cbox_AnimationSpeed.Items5")});
            resources.ApplyResources(this.cbox_AnimationSpeed, "cbox_AnimationSpeed");
            this.cbox_AnimationSpeed.Name = "cbox_AnimationSpeed";
            this.cbox_AnimationSpeed.SelectedIndexChanged += new System.EventHandler(this.cboxAnimationSpeed_SelectedIndexChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // btn_CheckUpdate
            // 
            resources.ApplyResources(this.btn_CheckUpdate, "btn_CheckUpdate");
            this.btn_CheckUpdate.Name = "btn_CheckUpdate";
            this.btn_CheckUpdate.UseVisualStyleBackColor = true;
            this.btn_CheckUpdate.Click += new System.EventHandler(this.btn_CheckUpdate_Click);
            // 
            // chk_CheckUpdates
            // 
            resources.ApplyResources(this.chk_CheckUpdates, "chk_CheckUpdates");
            this.chk_CheckUpdates.Name = "chk_CheckUpdates";
            this.chk_CheckUpdates.UseVisualStyleBackColor = true;
            this.chk_CheckUpdates.CheckedChanged += new System.EventHandler(this.chk_CheckUpdates_CheckedChanged);
            // 
            // chk_gesturesEnabled
            // 
            resources.ApplyResources(this.chk_gesturesEnabled, "chk_gesturesEnabled");
            this.chk_gesturesEnabled.Name = "chk_gesturesEnabled";
            this.chk_gesturesEnabled.UseVisualStyleBackColor = true;
            this.chk_gesturesEnabled.CheckedChanged += new System.EventHandler(this.chk_gesturesEnabled_CheckedChanged);
            this.chk_gesturesEnabled.Click += new System.EventHandler(this.chk_gesturesEnabled_Click);
            // 
            // chk_blockShutdown
            // 
            resources.ApplyResources(this.chk_blockShutdown, "chk_blockShutdown");
            this.chk_blockShutdown.Name = "chk_blockShutdown";
            this.chk_blockShutdown.UseVisualStyleBackColor = true;
            this.chk_blockShutdown.CheckedChanged += new System.EventHandler(this.chk_blockShutdown_CheckedChanged);
            // 
            // btn_License
            // 
            resources.ApplyResources(this.btn_License, "btn_License");
            this.btn_License.Name = "btn_License";
            this.btn_License.UseVisualStyleBackColor = true;
            this.btn_License.Click += new System.EventHandler(this.btn_License_Click);
            // 
            // chk_disableWhen3DFullScreen
            // 
            resources.ApplyResources(this.chk_disableWhen3DFullScreen, "chk_disableWhen3DFullScreen");
            this.chk_disableWhen3DFullScreen.Name = "chk_disableWhen3DFullScreen";
            this.chk_disableWhen3DFullScreen.UseVisualStyleBackColor = true;
            this.chk_disableWhen3DFullScreen.CheckedChanged += new System.EventHandler(this.chk_disableWhen3DFullScreen_CheckedChanged);
            this.chk_disableWhen3DFullScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // chk_autoStart
            // 
            resources.ApplyResources(this.chk_autoStart, "chk_autoStart");
            this.chk_autoStart.Name = "chk_autoStart";
            this.chk_autoStart.UseVisualStyleBackColor = true;
            this.chk_autoStart.CheckedChanged += new System.EventHandler(this.chk_autoStart_CheckedChanged);
            this.chk_autoStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyInput_KeyDownHandleModifier);
            // 
            // appTrayIcon
            // 
            resources.ApplyResources(this.appTrayIcon, "appTrayIcon");
            this.appTrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.appTrayIcon_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.disableAllShortcutsToolStripMenuItem,
            this.toolStripSeparator2,
            this.enableVirtualDesktopToolStripMenuItem,
            this.spacesToolStripMenuItem,
            this.allWindowsToCurrentVirtualDesktopToolStripMenuItem,
            this.sep1ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exposeToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem1});
            this.trayMenu.Name = "trayMenu";
            resources.ApplyResources(this.trayMenu, "trayMenu");
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // disableAllShortcutsToolStripMenuItem
            // 
            this.disableAllShortcutsToolStripMenuItem.Name = "disableAllShortcutsToolStripMenuItem";
            resources.ApplyResources(this.disableAllShortcutsToolStripMenuItem, "disableAllShortcutsToolStripMenuItem");
            this.disableAllShortcutsToolStripMenuItem.Click += new System.EventHandler(this.disableAllShortcutsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // enableVirtualDesktopToolStripMenuItem
            // 
            this.enableVirtualDesktopToolStripMenuItem.Name = "enableVirtualDesktopToolStripMenuItem";
            resources.ApplyResources(this.enableVirtualDesktopToolStripMenuItem, "enableVirtualDesktopToolStripMenuItem");
            this.enableVirtualDesktopToolStripMenuItem.Click += new System.EventHandler(this.enableVirtualDesktopToolStripMenuItem_Click);
            // 
            // spacesToolStripMenuItem
            // 
            this.spacesToolStripMenuItem.Name = "spacesToolStripMenuItem";
            resources.ApplyResources(this.spacesToolStripMenuItem, "spacesToolStripMenuItem");
            this.spacesToolStripMenuItem.Click += new System.EventHandler(this.spacesToolStripMenuItem_Click);
            // 
            // allWindowsToCurrentVirtualDesktopToolStripMenuItem
            // 
            this.allWindowsToCurrentVirtualDesktopToolStripMenuItem.Name = "allWindowsToCurrentVirtualDesktopToolStripMenuItem";
            resources.ApplyResources(this.allWindowsToCurrentVirtualDesktopToolStripMenuItem, "allWindowsToCurrentVirtualDesktopToolStripMenuItem");
            this.allWindowsToCurrentVirtualDesktopToolStripMenuItem.Click += new System.EventHandler(this.allWindowsToCurrentVirtualDesktopToolStripMenuItem_Click);
            // 
            // sep1ToolStripMenuItem
            // 
            this.sep1ToolStripMenuItem.Name = "sep1ToolStripMenuItem";
            resources.ApplyResources(this.sep1ToolStripMenuItem, "sep1ToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // exposeToolStripMenuItem
            // 
            this.exposeToolStripMenuItem.Name = "exposeToolStripMenuItem";
            resources.ApplyResources(this.exposeToolStripMenuItem, "exposeToolStripMenuItem");
            this.exposeToolStripMenuItem.Click += new System.EventHandler(this.exposeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SettingsWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSettingsMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsWindow";
            this.Activated += new System.EventHandler(this.SettingsWindow_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SettingsWindow_FormClosed);
            this.Load += new System.EventHandler(this.Settings_Load);
            this.Shown += new System.EventHandler(this.SettingsWindow_Shown);
            this.tabSettingsMain.ResumeLayout(false);
            this.tabPage_Expose.ResumeLayout(false);
            this.tabPage_Expose.PerformLayout();
            this.tabPage_VirtualDesktop.ResumeLayout(false);
            this.gb_VirtualDesktop.ResumeLayout(false);
            this.gb_VirtualDesktop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_directSwitching.ResumeLayout(false);
            this.gb_directSwitching.PerformLayout();
            this.gb_configureVirtualGrid.ResumeLayout(false);
            this.pan_alignHorizontalDesktopCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VirtualDesktopsHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VirtualDesktopsVertical)).EndInit();
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_General.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
