// Stand-in for the DevExpress WinForms controls (a commercial library not available here): shared helpers, looks-only components and tab controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Only False is defined in this stub, whereas the DevExpress enum also has True and Default.
    /// </summary>
    public enum DefaultBoolean { False }

    // A list with AddRange that tells its owner when items come and go.
    public class StandInCollection<T> : Collection<T>
    {
        internal Action<T> ItemAdded;
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            ItemAdded?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        private Color foreColor = Color.Empty;
        internal Action<Color> ForeColorChanged;

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; ForeColorChanged?.Invoke(value); }
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;

        // The designer may name the selected page before adding it; it is selected once added.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && TabPages.Contains(value))
                {
                    pendingSelection = null;
                    SelectedTab = value;
                }
                else
                {
                    pendingSelection = value;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingSelection != null && e.Control == pendingSelection)
            {
                XtraTabPage page = pendingSelection;
                pendingSelection = null;
                SelectedTab = page;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
