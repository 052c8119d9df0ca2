using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace MainProject.Controls
{
    public class ListViewEx : ListView
    {
        private TimerCallback cb;
        private System.Threading.Timer tim;
        private ListViewItem itmX;
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        private bool initOK = false;
        private System.ComponentModel.IContainer components = null;

        public ListViewEx()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            
            this.MultiSelect    = false;
            this.View           = System.Windows.Forms.View.Details;

            this.FullRowSelect  = true;
            this.GridLines      = true;
            this.HideSelection  = false;

            ColumnClick += new ColumnClickEventHandler(OnColumnClick);

            // The column sorter is attached at the first header click, so a list that was never
            // clicked keeps the order its query gave.

            // itmX remembers the item at the top-left corner, used to detect when the visible top
            // row changes.
            itmX = GetItemAt(1,1);
            cb  = new TimerCallback(TimerCallback);
            // The timer fires every 2 seconds on a thread-pool thread, starting 2 seconds after
            // construction.
            tim = new System.Threading.Timer(cb, string.Empty, 2000, 2000);
        }

        protected void OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView ob = (ListView)sender;

            // Determine if clicked column is already the column that is being sorted.
            if (e.Column != lvwColumnSorter.SortColumn)
            {
                // Set the column number that is to be sorted.
                lvwColumnSorter.SortColumn = e.Column;
            }
            
            // Each click flips the order, so clicking a new column sorts it starting from the
            // opposite of the last order.
            if (lvwColumnSorter.Order == SortOrder.Ascending)  lvwColumnSorter.Order = SortOrder.Descending;
            else                                               lvwColumnSorter.Order = SortOrder.Ascending;

            // Perform the sort with these new sort options.
            ob.ListViewItemSorter = lvwColumnSorter;
            ob.Sort();
        }

        private void TimerCallback(Object obj)
        {
            try
            {
                InvalidateEventHandler ee = new InvalidateEventHandler(DoInvalidate);
                // Invoke moves the check onto the UI thread; it throws while the handle is not yet
                // created or after it is gone.
                Invoke(ee, this, null);
            }
            catch
            {
                // Durante l'inizializzazione avvengono degli errori e per fortuna il Timer non era mai parito.
                // Comunque verifico ( InitOK ) se il controllo è OK e quindi distruggo il Timer.
                if (initOK)
                {
                    tim.Dispose();
                    cb = null;
                    Dispose();
                }
            }
        }

        private void DoInvalidate(object sender, InvalidateEventArgs e)
        {
            initOK = true;
            if (Items.Count == 0)           return;
            // The control is repainted only when a different item sits at the top, not on every
            // tick.
            if (GetItemAt(1, 1) != itmX)
            {
                itmX = GetItemAt(1, 1);
                Invalidate();
            }
        }
        
#region InitializeComponent()
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                if (tim != null) tim.Dispose();
            }
            base.Dispose( disposing );
        }
		
		void InitializeComponent()
		{
			// 
			// ListViewEx
			// 
			this.Name = "ListViewEx";
		}
#endregion		
    }
}
