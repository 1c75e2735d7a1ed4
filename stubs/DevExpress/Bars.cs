// Stand-in for the DevExpress WinForms controls (a commercial library not available here): the bar manager, shown as a ToolStrip at the top of the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top }

    public enum BarItemPaintStyle { CaptionGlyph, CaptionInMenu }

    public enum BarLinkUserDefines { PaintStyle }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        internal Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        private Image image;
        internal Action Changed;

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(); }
        }
    }

    public class BarItem
    {
        private string caption = "";
        private bool enabled = true;
        private readonly List<ToolStripButton> buttons = new List<ToolStripButton>();

        public BarItem()
        {
            ImageOptions.Changed = UpdateButtons;
        }

        internal BarManager Manager { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateButtons(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateButtons(); }
        }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public BarShortcut ItemShortcut { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual TextImageRelation ImageRelation => TextImageRelation.ImageBeforeText;

        internal void PerformItemClick()
        {
            if (!enabled) return;
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs());
        }

        internal ToolStripButton CreateButton()
        {
            var button = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                TextImageRelation = ImageRelation,
                Tag = this,
                Name = Name,
            };
            button.Click += (s, e) => PerformItemClick();
            buttons.Add(button);
            UpdateButtons();
            return button;
        }

        internal void ForgetButtons()
        {
            buttons.Clear();
        }

        private void UpdateButtons()
        {
            foreach (ToolStripButton button in buttons)
            {
                button.Text = caption;
                button.Image = ImageOptions.Image;
                button.Enabled = enabled;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarLargeButtonItem : BarItem
    {
        internal override TextImageRelation ImageRelation => TextImageRelation.ImageAboveText;
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(userDefines, item, null, false, true, true, 0, null, paintStyle)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, string imageKey, BarItemPaintStyle paintStyle)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = visible;
            PaintStyle = paintStyle;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal bool Visible { get; }
        internal BarItemPaintStyle PaintStyle { get; }
    }

    public class BarOptions
    {
        public bool DrawBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo.Changed = () => Manager?.BuildToolbar();
        }

        internal BarManager Manager { get; set; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StandInCollection<LinkPersistInfo> LinksPersistInfo { get; } = new StandInCollection<LinkPersistInfo>();
    }

    public class BarDockControl : Control
    {
        private BarManager manager;

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this);
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private Bar mainMenu;
        private ToolStrip toolStrip;

        public BarManager()
        {
            Bars.ItemAdded = bar => bar.Manager = this;
            Items.ItemAdded = item => item.Manager = this;
            DockControls.ItemAdded = dock => { if (dock.Manager != this) dock.Manager = this; };
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public StandInCollection<Bar> Bars { get; } = new StandInCollection<Bar>();
        public StandInCollection<BarItem> Items { get; } = new StandInCollection<BarItem>();
        public StandInCollection<BarDockControl> DockControls { get; } = new StandInCollection<BarDockControl>();
        public int MaxItemId { get; set; }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set
            {
                mainMenu = value;
                if (value != null) value.Manager = this;
            }
        }

        public Control Form
        {
            get { return form; }
            set
            {
                if (form == value) return;
                if (form != null) Detach(form);
                form = value;
                if (form != null) Attach(form);
            }
        }

        private void Attach(Control target)
        {
            target.HandleCreated += Form_HandleCreated;
            if (target is XtraForm xtraForm)
            {
                xtraForm.BarManagers.Add(this);
            }
            else
            {
                if (target is Form plainForm) plainForm.KeyPreview = true;
                target.KeyDown += Form_KeyDown;
            }
        }

        private void Detach(Control target)
        {
            target.HandleCreated -= Form_HandleCreated;
            target.KeyDown -= Form_KeyDown;
            if (target is XtraForm xtraForm) xtraForm.BarManagers.Remove(this);
        }

        private void Form_HandleCreated(object sender, EventArgs e)
        {
            BuildToolbar();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled && ProcessShortcut(e.KeyData)) e.Handled = true;
        }

        // Raises ItemClick of the enabled item whose shortcut is these keys.
        internal bool ProcessShortcut(Keys keyData)
        {
            var items = new List<BarItem>(Items);
            if (mainMenu != null)
            {
                foreach (LinkPersistInfo link in mainMenu.LinksPersistInfo)
                {
                    if (link.Item != null && !items.Contains(link.Item)) items.Add(link.Item);
                }
            }
            foreach (BarItem item in items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.Enabled)
                {
                    item.PerformItemClick();
                    return true;
                }
            }
            return false;
        }

        // Shows the main menu's links as buttons in the top dock control (or at the top of the form).
        internal void BuildToolbar()
        {
            if (mainMenu == null) return;
            BarDockControl host = null;
            foreach (BarDockControl dock in DockControls)
            {
                if (dock.Dock == DockStyle.Top) { host = dock; break; }
            }
            if (host == null && form == null) return;

            if (toolStrip == null)
            {
                toolStrip = new ToolStrip
                {
                    GripStyle = ToolStripGripStyle.Hidden,
                    ImageScalingSize = new Size(32, 32),
                    CanOverflow = false,
                    Name = "BarManagerToolStrip",
                };
            }
            Control parent = (Control)host ?? form;
            if (toolStrip.Parent != parent)
            {
                toolStrip.Parent?.Controls.Remove(toolStrip);
                if (host != null)
                {
                    toolStrip.AutoSize = false;
                    toolStrip.Dock = DockStyle.Fill;
                    if (host.Height < 57) host.Height = 57;
                }
                else
                {
                    toolStrip.AutoSize = false;
                    toolStrip.Height = 57;
                    toolStrip.Dock = DockStyle.Top;
                }
                parent.Controls.Add(toolStrip);
            }

            foreach (LinkPersistInfo link in mainMenu.LinksPersistInfo) link.Item?.ForgetButtons();
            toolStrip.Items.Clear();
            foreach (LinkPersistInfo link in mainMenu.LinksPersistInfo)
            {
                if (link.Item == null || !link.Visible) continue;
                if (link.BeginGroup && toolStrip.Items.Count > 0) toolStrip.Items.Add(new ToolStripSeparator());
                toolStrip.Items.Add(link.Item.CreateButton());
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            BuildToolbar();
        }
    }
}
