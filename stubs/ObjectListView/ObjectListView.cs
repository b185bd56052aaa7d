// Stand-in for the ObjectListView control library (namespace BrightIdeasSoftware), which no
// package registry serves here. Only what HomeScreen uses: a ListView in Details view that shows
// model objects by each column's AspectName (or ImageGetter), marks hyperlink cells through
// IsHyperlink and opens their url on a click, and raises CellClick with the clicked column and row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public bool Hyperlink { get; set; }
        public bool Hideable { get; set; }
        /// <summary>
        /// Hideable, FillsFreeSpace, MaximumWidth, MinimumWidth and CellPadding are only stored in
        /// this stub and nothing reads them, while ObjectListView acts on them when sizing and
        /// drawing columns.
        /// </summary>
        public bool FillsFreeSpace { get; set; }
        public int MaximumWidth { get; set; }
        public int MinimumWidth { get; set; }
        public Rectangle? CellPadding { get; set; }

        public object GetValue(object rowObject)
        {
            if (ImageGetter != null) return ImageGetter(rowObject);
            if (String.IsNullOrEmpty(AspectName)) return null;
            // Only a public property named exactly AspectName is read here, and any other name
            // throws; ObjectListView also follows dotted paths such as "Owner.Name" and reads
            // fields and methods.
            return rowObject.GetType().GetProperty(AspectName).GetValue(rowObject, null);
        }
    }

    public class OLVListItem : ListViewItem
    {
        public object RowObject { get; private set; }

        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }
    }

    public class CellClickEventArgs : EventArgs
    {
        public OLVColumn Column { get; set; }
        public OLVListItem Item { get; set; }
        public object Model { get { return Item.RowObject; } }
    }

    public class IsHyperlinkEventArgs : EventArgs
    {
        public object Model { get; set; }
        public OLVColumn Column { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public List<OLVColumn> AllColumns = new List<OLVColumn>();
        public bool UseHyperlinks { get; set; }

        public event EventHandler<CellClickEventArgs> CellClick;
        public event EventHandler<IsHyperlinkEventArgs> IsHyperlink;

        public ObjectListView()
        {
            FullRowSelect = true;
        }

        public void AddObject(object modelObject)
        {
            var item = new OLVListItem(modelObject);
            for (int c = 0; c < Columns.Count; c++)
            {
                var column = (OLVColumn)Columns[c];
                var value = column.GetValue(modelObject);
                var cell = c == 0 ? item.SubItems[0] : item.SubItems.Add(String.Empty);
                // The image getter's result must be an int image index in this stub;
                // ObjectListView also accepts an image key string or an Image.
                if (column.ImageGetter != null) item.ImageIndex = (int)value;
                else cell.Text = Convert.ToString(value);

                if (UseHyperlinks && column.Hyperlink)
                {
                    var args = new IsHyperlinkEventArgs { Model = modelObject, Column = column, Text = cell.Text, Url = cell.Text };
                    if (IsHyperlink != null) IsHyperlink(this, args);
                    if (!String.IsNullOrEmpty(args.Url))
                    {
                        item.UseItemStyleForSubItems = false;
                        cell.Tag = args.Url;
                        cell.ForeColor = Color.Blue;
                        cell.Font = new Font(Font, FontStyle.Underline);
                    }
                }
            }
            Items.Add(item);
        }

        public void RemoveObject(object modelObject)
        {
            foreach (OLVListItem item in Items)
            {
                if (item.RowObject == modelObject)
                {
                    Items.Remove(item);
                    return;
                }
            }
        }

        public void ClearObjects()
        {
            Items.Clear();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.Location);
            if (hit.Item == null || hit.SubItem == null) return;

            var column = (OLVColumn)Columns[hit.Item.SubItems.IndexOf(hit.SubItem)];
            if (CellClick != null) CellClick(this, new CellClickEventArgs { Column = column, Item = (OLVListItem)hit.Item });
            if (hit.SubItem.Tag is string) Process.Start((string)hit.SubItem.Tag);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
