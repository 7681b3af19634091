/*
 * Shows a confirmation dialog for deleting one outgoing invoice header, picked by id. The
 * constructor stores the id and loads the header through Actualizar. Aceptar then runs Execute
 * inside a database transaction, which deletes the header and broadcasts a FacturaOutBorrada
 * message. The dialog closes with OK only when no error text comes back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix {
   class TBorrarFacturaOut : TBorrarForm {
      /// <summary>
      /// One header object is created per dialog and reused for the load, the delete and the id
      /// sent in the message.
      /// </summary>
      private TFacturaOutCabecera Factura = new TFacturaOutCabecera();
      private int ID;
      private System.ComponentModel.IContainer components;

      public TBorrarFacturaOut (int id) {
         InitializeComponent();
         SetParams(id);
      }

      private void SetParams (int id) {
         ID = id;

         Actualizar();
      }

      protected override void Actualizar () {
         TApp.SetWaitCursor();

         Factura.Select(ID);
         SetText("¿Borrar esta factura?");
         

         TApp.RestoreCursor();
      }

      protected override void Aceptar () {
         TApp.SetWaitCursor();
         // ExecuteTransaction reports failure as a non-empty string; on an empty string the result
         // becomes OK, otherwise the error is shown and the dialog stays open.
         String error = Factura.Database.ExecuteTransaction(Execute);
         if (error == "" ) {
            DialogResult = DialogResult.OK;
         } else {
            MessageBox.Show(error, "Error");
         }

         TApp.RestoreCursor();
      }

      /// <summary>
      /// Runs as the transaction body, so the delete and the message both happen inside the same
      /// transaction run, the delete first.
      /// </summary>
      private void Execute () {
         Factura.Delete();
         TCommands.SendMessage(new TMessage(TMessageType.FacturaOutBorrada, Factura.ID));
      }

      /*
       ******************************************************************************
       * Inicialización del formulario
       ******************************************************************************
       */
      protected override void Dispose (bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent () {
         this.BasePanel2.SuspendLayout();         
         this.SuspendLayout();


         this.BotonAceptar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
         this.BotonAceptar.Location = new System.Drawing.Point(138, 10);

         this.BotonCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
         this.BotonCancelar.Location = new System.Drawing.Point(219, 10);


         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(306, 144);
         this.Name = "TBorrarFactura";
         this.Text = "Borrar factura";
         this.BasePanel2.ResumeLayout(false);
         this.ResumeLayout(false);

      }

   }
}
