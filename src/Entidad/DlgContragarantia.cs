/*
 * A modal dialog that edits one counter-guarantee DataRow in place. The constructor binds the type
 * combo to parametros.TiposDeContragarantia, then copies each column of the row into its editor,
 * turning DBNull into null. Aceptar validates the type and the detail, writes every editor back
 * into that same row, and sets DialogResult to OK. Cancelar closes the dialog without touching the
 * row. The date properties let callers read or preset the date editors directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Entidad
{
	public class DlgContragarantia : Form
	{
		/// <summary>
		/// This is the caller's row, and it is edited directly, so its columns change only when
		/// Aceptar passes validation.
		/// </summary>
		readonly DataRow _contragarantia;
		Infragistics.Win.UltraWinGrid.UltraCombo ucContragarantiaTipo;
		Infragistics.Win.Misc.UltraLabel ultraLabel1;
		Infragistics.Win.Misc.UltraLabel ultraLabel2;
		Infragistics.Win.UltraWinEditors.UltraTextEditor uteDetalle;
		Infragistics.Win.UltraWinEditors.UltraNumericEditor uneValorContragarantia;
		Infragistics.Win.Misc.UltraLabel ultraLabel3;
		Infragistics.Win.Misc.UltraLabel ultraLabel4;
		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaRegistro;
		Infragistics.Win.Misc.UltraLabel ultraLabel5;
		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaVencimiento;
		Infragistics.Win.Misc.UltraLabel ultraLabel6;
		Infragistics.Win.UltraWinEditors.UltraNumericEditor uneValorAvaluo;
		Infragistics.Win.Misc.UltraLabel ultraLabel7;
		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaAvaluo;
		Infragistics.Win.Misc.UltraLabel ultraLabel8;
		Infragistics.Win.UltraWinEditors.UltraTextEditor utePerito;
		Infragistics.Win.Misc.UltraButton ubtnCancelar;
		Infragistics.Win.Misc.UltraButton ubtnAceptar;
		private System.ComponentModel.IContainer components = null;

		public DlgContragarantia(Parametros parametros, DataRow contragarantia)
		{
			InitializeComponent();

			ucContragarantiaTipo.DataSource = parametros.TiposDeContragarantia;

			_contragarantia = contragarantia;

			ucContragarantiaTipo.Value = Common.Common.DBNullToNull(contragarantia["tipo"]);
			uteDetalle.Value = Common.Common.DBNullToNull(contragarantia["detalle"]);
			Object fecha = Common.Common.DBNullToNull(contragarantia["registro"]);

			// Registration and expiry editors are set with Nullable = false, so a null date is
			// skipped and the editor keeps its initial value.
			if (fecha != null)
				udteFechaRegistro.Value = fecha;

			uneValorContragarantia.Value = Common.Common.DBNullToNull(contragarantia["valor"]);
			fecha = Common.Common.DBNullToNull(contragarantia["vence"]);

			if (fecha != null)
				udteFechaVencimiento.Value = fecha;

			uneValorAvaluo.Value = Common.Common.DBNullToNull(contragarantia["avaluo"]);
			udteFechaAvaluo.Value = Common.Common.DBNullToNull(contragarantia["avaluoFecha"]);
			utePerito.Value = Common.Common.DBNullToNull(contragarantia["avaluoPerito"]);
		}

		private void ubtnAceptar_Click(object sender, EventArgs e)
		{
			// Each failed check shows a message and returns before any column is written, which
			// leaves the dialog open and the row unchanged.
			if (ucContragarantiaTipo.Value == null)
			{
				MessageBox.Show("Debe elegir el Tipo de garantía.");
				return;
			}

			// Trimming first rejects whitespace-only input; for example, "   " becomes "" and
			// fails.
			if (String.IsNullOrEmpty(uteDetalle.Text.Trim()))
			{
				MessageBox.Show("Debe ingresar el detalle de la garantía.");
				return;
			}

			// An empty amount is stored as 0, so this path never writes null into "valor".
			if (uneValorContragarantia.Value == null)
				uneValorContragarantia.Value = 0;

			_contragarantia["tipo"] = ucContragarantiaTipo.Value;
			_contragarantia["detalle"] = uteDetalle.Value;
			_contragarantia["registro"] = udteFechaRegistro.Value;
			_contragarantia["valor"] = uneValorContragarantia.Value;
			_contragarantia["vence"] = udteFechaVencimiento.Value;
			// The optional appraisal value and date turn null into DBNull, so the row stores an
			// empty cell.
			_contragarantia["avaluo"] = Common.Common.NullToDBNull(uneValorAvaluo.Value);
			_contragarantia["avaluoFecha"] = Common.Common.NullToDBNull(udteFechaAvaluo.Value);
			_contragarantia["avaluoPerito"] = Common.Common.DBNullToNull(utePerito.Value);

			// Setting DialogResult closes the modal dialog, and OK tells the caller the row was
			// updated.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Convert.ToDateTime returns DateTime.MinValue when the editor value is null.
		/// </summary>
		public DateTime ContragarantiaFechaRegistro { get { return Convert.ToDateTime(udteFechaRegistro.Value); } set { udteFechaRegistro.Value = value; } }
		public DateTime ContragarantiaFechaVencimiento { get { return Convert.ToDateTime(udteFechaVencimiento.Value); } set { udteFechaVencimiento.Value = value; } }
		public DateTime? ContragarantiaFechaAvaluo
		{
			get
			{
				// The appraisal date editor allows null, so it returns null instead of
				// DateTime.MinValue.
				if (udteFechaAvaluo.Value == null)
					return null;
				else
					return Convert.ToDateTime(udteFechaAvaluo.Value);
			}
			set { udteFechaAvaluo.Value = value; }
		}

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

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			this.ucContragarantiaTipo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.uteDetalle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uneValorContragarantia = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.udteFechaRegistro = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.udteFechaVencimiento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.uneValorAvaluo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.udteFechaAvaluo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.utePerito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ucContragarantiaTipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneValorContragarantia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaVencimiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneValorAvaluo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaAvaluo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utePerito)).BeginInit();
			this.SuspendLayout();
			// 
			// ucContragarantiaTipo
			// 
			this.ucContragarantiaTipo.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.ucContragarantiaTipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ucContragarantiaTipo.DisplayLayout.Appearance = appearance1;
			this.ucContragarantiaTipo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ucContragarantiaTipo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ucContragarantiaTipo.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucContragarantiaTipo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ucContragarantiaTipo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucContragarantiaTipo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ucContragarantiaTipo.DisplayLayout.MaxColScrollRegions = 1;
			this.ucContragarantiaTipo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ucContragarantiaTipo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ucContragarantiaTipo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ucContragarantiaTipo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ucContragarantiaTipo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ucContragarantiaTipo.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ucContragarantiaTipo.DisplayLayout.Override.CellAppearance = appearance8;
			this.ucContragarantiaTipo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ucContragarantiaTipo.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ucContragarantiaTipo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ucContragarantiaTipo.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ucContragarantiaTipo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ucContragarantiaTipo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ucContragarantiaTipo.DisplayLayout.Override.RowAppearance = appearance11;
			this.ucContragarantiaTipo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ucContragarantiaTipo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ucContragarantiaTipo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucContragarantiaTipo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucContragarantiaTipo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ucContragarantiaTipo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.ucContragarantiaTipo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ucContragarantiaTipo.Location = new System.Drawing.Point(143, 12);
			this.ucContragarantiaTipo.Name = "ucContragarantiaTipo";
			this.ucContragarantiaTipo.Size = new System.Drawing.Size(135, 23);
			this.ucContragarantiaTipo.TabIndex = 3;
			// 
			// ultraLabel1
			// 
			appearance13.TextHAlignAsString = "Right";
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance13;
			this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Tipo de GarantÍa:";
			// 
			// ultraLabel2
			// 
			appearance14.TextHAlignAsString = "Right";
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance14;
			this.ultraLabel2.Location = new System.Drawing.Point(12, 41);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Detalle:";
			// 
			// uteDetalle
			// 
			this.uteDetalle.Location = new System.Drawing.Point(143, 40);
			this.uteDetalle.Name = "uteDetalle";
			this.uteDetalle.Nullable = false;
			this.uteDetalle.Size = new System.Drawing.Size(370, 22);
			this.uteDetalle.TabIndex = 4;
			// 
			// uneValorContragarantia
			// 
			this.uneValorContragarantia.Location = new System.Drawing.Point(143, 68);
			this.uneValorContragarantia.MaskInput = "{LOC}nn,nnn,nnn.nn";
			this.uneValorContragarantia.MinValue = 0;
			this.uneValorContragarantia.Name = "uneValorContragarantia";
			this.uneValorContragarantia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.uneValorContragarantia.Size = new System.Drawing.Size(93, 22);
			this.uneValorContragarantia.TabIndex = 5;
			// 
			// ultraLabel3
			// 
			appearance15.TextHAlignAsString = "Right";
			appearance15.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance15;
			this.ultraLabel3.Location = new System.Drawing.Point(12, 68);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Valor de la Contragarantía:";
			// 
			// ultraLabel4
			// 
			appearance16.TextHAlignAsString = "Right";
			appearance16.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance16;
			this.ultraLabel4.Location = new System.Drawing.Point(289, 12);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel4.TabIndex = 2;
			this.ultraLabel4.Text = "Fecha de Registro/Constitucion:";
			// 
			// udteFechaRegistro
			// 
			this.udteFechaRegistro.Location = new System.Drawing.Point(420, 12);
			this.udteFechaRegistro.MinDate = new System.DateTime(1853, 1, 1, 0, 0, 0, 0);
			this.udteFechaRegistro.Name = "udteFechaRegistro";
			this.udteFechaRegistro.Nullable = false;
			this.udteFechaRegistro.Size = new System.Drawing.Size(93, 22);
			this.udteFechaRegistro.TabIndex = 6;
			// 
			// ultraLabel5
			// 
			appearance17.TextHAlignAsString = "Right";
			appearance17.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance17;
			this.ultraLabel5.Location = new System.Drawing.Point(289, 68);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel5.TabIndex = 2;
			this.ultraLabel5.Text = "Fecha de Vencimiento/Caducidad:";
			// 
			// udteFechaVencimiento
			// 
			this.udteFechaVencimiento.Location = new System.Drawing.Point(420, 68);
			this.udteFechaVencimiento.MinDate = new System.DateTime(1853, 1, 1, 0, 0, 0, 0);
			this.udteFechaVencimiento.Name = "udteFechaVencimiento";
			this.udteFechaVencimiento.Nullable = false;
			this.udteFechaVencimiento.Size = new System.Drawing.Size(93, 22);
			this.udteFechaVencimiento.TabIndex = 6;
			// 
			// ultraLabel6
			// 
			appearance18.TextHAlignAsString = "Right";
			appearance18.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance18;
			this.ultraLabel6.Location = new System.Drawing.Point(12, 96);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel6.TabIndex = 2;
			this.ultraLabel6.Text = "Valor Avaluo:";
			// 
			// uneValorAvaluo
			// 
			this.uneValorAvaluo.Location = new System.Drawing.Point(143, 96);
			this.uneValorAvaluo.MaskInput = "{LOC}nn,nnn,nnn.nn";
			this.uneValorAvaluo.MinValue = 0;
			this.uneValorAvaluo.Name = "uneValorAvaluo";
			this.uneValorAvaluo.Nullable = true;
			this.uneValorAvaluo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.uneValorAvaluo.Size = new System.Drawing.Size(93, 22);
			this.uneValorAvaluo.TabIndex = 5;
			// 
			// ultraLabel7
			// 
			appearance19.TextHAlignAsString = "Right";
			appearance19.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance19;
			this.ultraLabel7.Location = new System.Drawing.Point(289, 96);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel7.TabIndex = 2;
			this.ultraLabel7.Text = "Fecha Avaluo:";
			// 
			// udteFechaAvaluo
			// 
			this.udteFechaAvaluo.Location = new System.Drawing.Point(420, 96);
			this.udteFechaAvaluo.MinDate = new System.DateTime(1853, 1, 1, 0, 0, 0, 0);
			this.udteFechaAvaluo.Name = "udteFechaAvaluo";
			this.udteFechaAvaluo.Size = new System.Drawing.Size(93, 22);
			this.udteFechaAvaluo.TabIndex = 6;
			// 
			// ultraLabel8
			// 
			appearance20.TextHAlignAsString = "Right";
			appearance20.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance20;
			this.ultraLabel8.Location = new System.Drawing.Point(12, 125);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(125, 22);
			this.ultraLabel8.TabIndex = 2;
			this.ultraLabel8.Text = "Perito/Avaluador:";
			// 
			// utePerito
			// 
			this.utePerito.Location = new System.Drawing.Point(143, 124);
			this.utePerito.Name = "utePerito";
			this.utePerito.Size = new System.Drawing.Size(370, 22);
			this.utePerito.TabIndex = 4;
			// 
			// ubtnCancelar
			// 
			this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubtnCancelar.Location = new System.Drawing.Point(438, 167);
			this.ubtnCancelar.Name = "ubtnCancelar";
			this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
			this.ubtnCancelar.TabIndex = 7;
			this.ubtnCancelar.Text = "Cancelar";
			// 
			// ubtnAceptar
			// 
			this.ubtnAceptar.Location = new System.Drawing.Point(358, 167);
			this.ubtnAceptar.Name = "ubtnAceptar";
			this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
			this.ubtnAceptar.TabIndex = 7;
			this.ubtnAceptar.Text = "Aceptar";
			this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
			// 
			// DlgContragarantia
			// 
			this.AcceptButton = this.ubtnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.CancelButton = this.ubtnCancelar;
			this.ClientSize = new System.Drawing.Size(555, 206);
			this.ControlBox = false;
			this.Controls.Add(this.ubtnAceptar);
			this.Controls.Add(this.ubtnCancelar);
			this.Controls.Add(this.udteFechaAvaluo);
			this.Controls.Add(this.udteFechaVencimiento);
			this.Controls.Add(this.udteFechaRegistro);
			this.Controls.Add(this.uneValorAvaluo);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.uneValorContragarantia);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.utePerito);
			this.Controls.Add(this.uteDetalle);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ucContragarantiaTipo);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgContragarantia";
			this.ShowInTaskbar = false;
			this.Text = "Contragarantía";
			((System.ComponentModel.ISupportInitialize)(this.ucContragarantiaTipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneValorContragarantia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaVencimiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneValorAvaluo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udteFechaAvaluo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utePerito)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
