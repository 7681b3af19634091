using System.Drawing;
//
namespace fentaNix {
  //
  /// <summary>
  /// Recalculates the stock of every article from the stored delivery notes (TArticulo.UpdateStock:
  /// incoming lines add, outgoing lines subtract), all in one transaction. Error is "" when it
  /// succeeded, otherwise the message of the failure, and nothing was changed.
  /// </summary>
  internal class TDispatcherRecalcularStock: TDispatcherRecalculo {
    //
    //--------------------------------------------------------------------------------
    // TDispatcherRecalcularStock
    //--------------------------------------------------------------------------------
    //
    public TDispatcherRecalcularStock()
      : base("Recalculando el stock", "... Espere mientras se recalcula el stock ...", "Stock recalculado correctamente") {
      // One line of text, so the label is one line high.
      this.label1.Location = new Point(20, 17);
      this.label1.Size = new Size(271, 15);
    }
    //
    //--------------------------------------------------------------------------------
    // Process
    //--------------------------------------------------------------------------------
    //
    protected override void Execute() {
      TArticuloList articulos = new TArticuloList();
      articulos.SelectAll();
      foreach (TArticulo articulo in articulos) {
        articulo.UpdateStock();
      }
    }
    protected override string TextoError() {
      // The dialog says only that it failed; TApp.RecalcularStock shows the error itself.
      return "No se ha podido recalcular el stock";
    }
    protected override void Cancelar() {
      // Escape must not close the dialog while the recalculation runs, since Error is not known
      // until it ends.
      if (BotonAceptar.Enabled) {
        base.Cancelar();
      }
    }

  }

}
