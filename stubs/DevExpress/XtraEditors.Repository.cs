// Stand-in for DevExpress.XtraEditors.Repository: editor settings shared by editors and grid columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>True between BeginInit and EndInit: the editor raises no value events then.</summary>
        internal bool Iniciando;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() => Iniciando = true;

        public void EndInit() => Iniciando = false;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal TextBoxBase Editor;
        private bool soloLectura;

        public bool ReadOnly
        {
            get { return soloLectura; }
            set
            {
                soloLectura = value;
                if (Editor != null) Editor.ReadOnly = value;
            }
        }

        /// <summary>
        /// The mask is stored but typed input is not checked against it, while DevExpress enforces
        /// the mask in the editor.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public BorderStyles ButtonsStyle { get; set; }

        public event EventHandler Click;
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>The user pressed the editor's button in a grid cell.</summary>
        internal void Pulsar()
        {
            Click?.Invoke(this, EventArgs.Empty);
            // The first button is reported, or null when Buttons is empty, whichever one was
            // meant, while DevExpress passes the button actually pressed.
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Buttons.FirstOrDefault()));
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemButtonEdit
    {
        private readonly GridLookUpEditBase editor;

        internal RepositoryItemGridLookUpEditBase(GridLookUpEditBase editor)
        {
            this.editor = editor;
        }

        public object DataSource
        {
            get { return editor.DataSource; }
            set { editor.Cargar(value); }
        }

        public string DisplayMember
        {
            get { return editor.DisplayMember; }
            set { editor.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return editor.ValueMember; }
            set { editor.ValueMember = value; }
        }

        public GridView PopupView { get; set; }
        public BestFitMode BestFitMode { get; set; }
    }
}
