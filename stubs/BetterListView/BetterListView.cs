// Stand-in for the commercial ComponentOwl.BetterListView list control, which no package registry serves.
// Only the members the module calls, written from its callers and built on WinForms' own ListView:
// items, sub-items with their own image, alignment and tool tips, selection, focus, back colours, fonts,
// column widths and visibility are real ListView state and are drawn by the ListView itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentOwl.BetterListView
{
    public enum TextAlignmentHorizontal { Default, Left, Center, Right }

    public enum BetterListViewColumnHeaderStyle { None, Nonclickable, Clickable, Sortable }

    public enum BetterListViewHideSelectionMode { Hide, Disable }

    public enum BetterListViewToolTipLocation { Client, Image, Text }

    public class BetterListView : ListView, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private BetterListViewHideSelectionMode hideSelectionMode = BetterListViewHideSelectionMode.Hide;

        public BetterListView()
        {
            View = View.Details;
            FullRowSelect = true;
            OwnerDraw = true;
            Columns = new BetterListViewColumnHeaderCollection(this);
            Items = new BetterListViewItemCollection(this);
            SelectedItems = new BetterListViewSelectedItemCollection(this);
        }

        public new BetterListViewColumnHeaderCollection Columns { get; private set; }
        public new BetterListViewItemCollection Items { get; private set; }
        public new BetterListViewSelectedItemCollection SelectedItems { get; private set; }
        public new BetterListViewItem FocusedItem { get { return base.FocusedItem as BetterListViewItem; } }
        public bool ShowToolTipsSubItems { get; set; }
        public IComparer ItemComparer { get; set; }

        public BetterListViewHideSelectionMode HideSelectionMode
        {
            get { return hideSelectionMode; }
            set { hideSelectionMode = value; HideSelection = value != BetterListViewHideSelectionMode.Disable; }
        }

        public void SuspendSort() { ListViewItemSorter = null; }

        public void ResumeSort()
        {
            if (ItemComparer != null)
                ListViewItemSorter = ItemComparer;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e) { }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            BetterListViewItem item = e.Item as BetterListViewItem;
            if (item == null || e.ColumnIndex >= item.SubItems.Count || e.Bounds.Width == 0)
            {
                e.DrawDefault = true;
                return;
            }
            BetterListViewSubItem subItem = item.SubItems[e.ColumnIndex];
            bool bSelected = item.Selected && (Focused || !HideSelection);
            Color back = bSelected ? SystemColors.Highlight : item.BackColor;
            Color fore = bSelected ? SystemColors.HighlightText : item.ForeColor;
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            Rectangle text = e.Bounds;
            if (subItem.Image != null)
            {
                e.Graphics.DrawImage(subItem.Image, text.X + 1, text.Y + (text.Height - subItem.Image.Height) / 2, subItem.Image.Width, subItem.Image.Height);
                text.X += subItem.Image.Width + 2;
                text.Width -= subItem.Image.Width + 2;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            if (subItem.AlignHorizontal == TextAlignmentHorizontal.Center) flags |= TextFormatFlags.HorizontalCenter;
            if (subItem.AlignHorizontal == TextAlignmentHorizontal.Right) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, subItem.Text, item.Font, text, fore, flags);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ShowToolTipsSubItems)
                return;
            ListViewHitTestInfo hit = HitTest(e.Location);
            BetterListViewItem item = hit.Item as BetterListViewItem;
            string sText = "";
            if (item != null && hit.SubItem != null)
            {
                BetterListViewSubItem subItem = item.SubItems[item.SubItems.IndexOf(hit.SubItem)];
                // In this stub only the first tool tip's text is used, over the whole sub-item,
                // and its Location is ignored; the library shows each tool tip over the part of
                // the sub-item that its location names.
                if (subItem.ToolTips.Count > 0)
                    sText = subItem.ToolTips[0].Text;
            }
            if (toolTip.GetToolTip(this) != sText)
                toolTip.SetToolTip(this, sText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }

        internal ListView.ColumnHeaderCollection BaseColumns { get { return base.Columns; } }
        internal ListView.ListViewItemCollection BaseItems { get { return base.Items; } }
        internal ListView.SelectedListViewItemCollection BaseSelectedItems { get { return base.SelectedItems; } }
    }

    public class BetterListViewColumnHeader : ColumnHeader
    {
        private bool bVisible = true;
        private int iWidth;

        /// <summary>
        /// In this stub Style is only stored, so every header is drawn and clicked alike; in the
        /// library a Sortable header sorts the list when clicked.
        /// </summary>
        public BetterListViewColumnHeaderStyle Style { get; set; }

        /// <summary>A hidden column keeps its width and gets it back when shown again.</summary>
        public bool Visible
        {
            get { return bVisible; }
            set
            {
                if (value == bVisible)
                    return;
                bVisible = value;
                if (value)
                    base.Width = iWidth;
                else
                {
                    iWidth = base.Width;
                    base.Width = 0;
                }
            }
        }

        public new int Width
        {
            get { return bVisible ? base.Width : iWidth; }
            set
            {
                if (bVisible)
                    base.Width = value;
                else
                    iWidth = value;
            }
        }
    }

    public class BetterListViewColumnHeaderCollection
    {
        private readonly BetterListView owner;

        internal BetterListViewColumnHeaderCollection(BetterListView owner) { this.owner = owner; }

        public int Count { get { return owner.BaseColumns.Count; } }
        public BetterListViewColumnHeader this[int index] { get { return (BetterListViewColumnHeader)owner.BaseColumns[index]; } }
        public void AddRange(BetterListViewColumnHeader[] columns) { owner.BaseColumns.AddRange(columns); }
    }

    public class BetterListViewItemCollection : IEnumerable
    {
        private readonly BetterListView owner;

        internal BetterListViewItemCollection(BetterListView owner) { this.owner = owner; }

        public int Count { get { return owner.BaseItems.Count; } }
        public BetterListViewItem this[int index] { get { return (BetterListViewItem)owner.BaseItems[index]; } }

        public BetterListViewItem Add(string text)
        {
            BetterListViewItem item = new BetterListViewItem(text);
            owner.BaseItems.Add(item);
            return item;
        }

        public void Clear() { owner.BaseItems.Clear(); }
        public IEnumerator GetEnumerator() { return owner.BaseItems.GetEnumerator(); }
    }

    public class BetterListViewSelectedItemCollection : IEnumerable
    {
        private readonly BetterListView owner;

        internal BetterListViewSelectedItemCollection(BetterListView owner) { this.owner = owner; }

        public int Count { get { return owner.BaseSelectedItems.Count; } }
        public BetterListViewItem this[int index] { get { return (BetterListViewItem)owner.BaseSelectedItems[index]; } }
        public void Clear() { owner.SelectedIndices.Clear(); }

        /// <summary>A copy, so that items may be removed while the caller walks the selection.</summary>
        public IEnumerator GetEnumerator()
        {
            ListViewItem[] items = new ListViewItem[Count];
            owner.BaseSelectedItems.CopyTo(items, 0);
            return items.GetEnumerator();
        }
    }

    public class BetterListViewItem : ListViewItem
    {
        public BetterListViewItem(string text) : base(text)
        {
            SubItems = new BetterListViewSubItemCollection(this);
        }

        public new BetterListViewSubItemCollection SubItems { get; private set; }

        internal ListViewSubItemCollection BaseSubItems { get { return base.SubItems; } }
    }

    public class BetterListViewSubItemCollection
    {
        private readonly BetterListViewItem owner;
        private readonly List<BetterListViewSubItem> subItems = new List<BetterListViewSubItem>();

        internal BetterListViewSubItemCollection(BetterListViewItem owner)
        {
            this.owner = owner;
            subItems.Add(new BetterListViewSubItem(owner.BaseSubItems[0]));
        }

        public int Count { get { return subItems.Count; } }
        public BetterListViewSubItem this[int index] { get { return subItems[index]; } }

        public BetterListViewSubItem Add(string text)
        {
            BetterListViewSubItem subItem = new BetterListViewSubItem(owner.BaseSubItems.Add(text));
            subItems.Add(subItem);
            return subItem;
        }

        internal int IndexOf(ListViewItem.ListViewSubItem subItem)
        {
            return subItems.FindIndex(s => s.Inner == subItem);
        }
    }

    public class BetterListViewSubItem
    {
        private Image image;

        internal BetterListViewSubItem(ListViewItem.ListViewSubItem inner)
        {
            Inner = inner;
            ToolTips = new List<BetterListViewToolTipInfo>();
        }

        internal ListViewItem.ListViewSubItem Inner { get; private set; }

        public string Text
        {
            get { return Inner.Text; }
            set { Inner.Text = value; }
        }

        public object Tag { get; set; }
        public TextAlignmentHorizontal AlignHorizontal { get; set; }
        public List<BetterListViewToolTipInfo> ToolTips { get; private set; }

        /// <summary>Setting it repaints the row, as a new text does.</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; Inner.Text = Inner.Text; }
        }
    }

    public class BetterListViewToolTipInfo
    {
        public BetterListViewToolTipInfo(BetterListViewToolTipLocation location, string text)
        {
            Location = location;
            Text = text;
        }

        public BetterListViewToolTipLocation Location { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>Orders items by their text, with runs of digits compared as numbers (2 before 10).</summary>
    public class BetterListViewNaturalItemComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string a = ((ListViewItem)x).Text;
            string b = ((ListViewItem)y).Text;
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    int c = decimal.Parse(a.Substring(si, i - si)).CompareTo(decimal.Parse(b.Substring(sj, j - sj)));
                    if (c != 0) return c;
                }
                else
                {
                    int c = string.Compare(a[i].ToString(), b[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (c != 0) return c;
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }
}
