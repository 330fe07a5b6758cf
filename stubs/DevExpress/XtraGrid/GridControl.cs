// Stand-in for DevExpress.XtraGrid.GridControl and GridLevelNode: a System.Windows.Forms.DataGridView that
// shows its DataSource through its MainView (a GridView), which defines the columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = System.Drawing.SystemColors.Window;
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelNode();
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.Enlazar();
            }
        }

        public new string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                if (mainView != null) mainView.Enlazar();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    mainView.Enlazar();
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        /// <summary>
        /// LevelTree and ViewCollection are only kept. No detail views are ever shown for their
        /// nodes or templates, whereas DevExpress shows LevelTemplate views for master-detail
        /// relations.
        /// </summary>
        public GridLevelNode LevelTree { get; private set; }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub. A DataSource or MainView set between them
        /// takes effect at once, where DevExpress holds the initialisation until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.Enlazar();
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new List<GridLevelNode>();
        }

        public string RelationName { get; set; }

        public BaseView LevelTemplate { get; set; }

        public List<GridLevelNode> Nodes { get; private set; }
    }
}
