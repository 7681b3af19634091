using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//
namespace fentaNix {
  //
  /// <summary>
  /// Recalculates the stock of every article from the stored delivery notes (TArticulo.UpdateStock:
  /// incoming lines add, outgoing lines subtract), all in one transaction. Error is "" when it
  /// succeeded, otherwise the message of the failure, and nothing was changed.
  /// </summary>
  internal class TDispatcherRecalcularStock: TEditorForm {
    private System.ComponentModel.IContainer components;
    private Label label1;
    private string _Error = "";
    //
    //--------------------------------------------------------------------------------
    // TDispatcherRecalcularStock
    //--------------------------------------------------------------------------------
    //
    public TDispatcherRecalcularStock() {
      InitializeComponent();
      Init();
    }
    private void Init() {
      // Accept stays disabled until the recalculation completes, and the control box is hidden,
      // so the dialog cannot be dismissed midway.
      BotonAceptar.Enabled = false;
    }
    public string Error {
      get { return _Error; }
    }
    //
    //--------------------------------------------------------------------------------
    // Process
    //--------------------------------------------------------------------------------
    //
    protected override void OnShown(EventArgs e) {
      base.OnShown(e);
      // The recalculation runs off the UI thread so the form keeps painting meanwhile.
      using (var worker = new BackgroundWorker()) {
        worker.WorkerReportsProgress = false;
        worker.WorkerSupportsCancellation = false;
        worker.DoWork += new DoWorkEventHandler(
          delegate(object sender, DoWorkEventArgs x) {
            _Error = TApp.DB.ExecuteTransaction(Execute);
          }
        );
        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
          delegate(object sender, RunWorkerCompletedEventArgs y) {
            label1.Text = _Error == "" ? "Stock recalculado correctamente" : "No se ha podido recalcular el stock";
            BotonAceptar.Enabled = true;
          }
        );
        worker.RunWorkerAsync();
      }
    }
    private void Execute() {
      TArticuloList articulos = new TArticuloList();
      articulos.SelectAll();
      foreach (TArticulo articulo in articulos) {
        articulo.UpdateStock();
      }
    }
    protected override void Cancelar() {
      // Escape must not close the dialog while the recalculation runs, since Error is not known
      // until it ends.
      if (BotonAceptar.Enabled) {
        base.Cancelar();
      }
    }
    //
    //--------------------------------------------------------------------------------
    // InitializeComponent
    //--------------------------------------------------------------------------------
    //
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new System.Drawing.Point(224, 10);
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new System.Drawing.Point(23, 10);
      this.BotonCancelar.Visible = false;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new System.Drawing.Point(0, 48);
      this.BasePanel2.Size = new System.Drawing.Size(311, 48);
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.label1);
      this.BasePanel1.Size = new System.Drawing.Size(311, 48);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(20, 17);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(271, 15);
      this.label1.TabIndex = 0;
      this.label1.Text = "... Espere mientras se recalcula el stock ...";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TDispatcherRecalcularStock
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(311, 96);
      this.ControlBox = false;
      this.Name = "TDispatcherRecalcularStock";
      this.Text = "Recalculando el stock";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

  }

}
