/*
 * Page that shows every row loaded by TVencimientoList in a five-column list. Each row becomes one
 * item, and the row object is kept in that item's Tag. The constructor builds the controls,
 * applies the alternate-colour setting and then loads, so the list is filled as soon as the page
 * is created. The refresh link and a VENCIMIENTO_MODIFICADO message both reload from the database,
 * while AparienciaChanged only reapplies the colour setting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using fentaNix;

namespace fentaNix
{
  internal partial class TTablaVencimientos: TPage
  {
    private TVencimientoList Vencimientos= new TVencimientoList();

    public TTablaVencimientos() : base()
    {
      InitializeComponent();

      Init();

      // Runs after InitializeComponent, because MostrarDatos writes to ListView1 and
      // LabelSeMuestran.
      Actualizar();
    }

    private void Init()
    {
      this.Dock= DockStyle.Fill;

      SetApariencia();
    }

    private void SetApariencia()
    {
      this.ListView1.Alternate= TApp.PCSettings.MostrarColoresAlternos;
    }

    public override void Actualizar()
    {
      TApp.SetWaitCursor();

      Vencimientos.SelectAll();

      MostrarDatos();

      TApp.RestoreCursor();
    }

    private void MostrarDatos()
    {
      TApp.SetWaitCursor();

      ListView1.BeginUpdate();

      ListView1.ClearItems();

      foreach (TVencimiento row in Vencimientos)
      {
        TListViewItem item= ListView1.GetNewItem();

        item.AddSubItem(TApp.AsString(row.Fecha));
        // The Factura and Cliente cells get empty strings so that the following values still land
        // under the Orden and Importe columns.
        item.AddSubItem("");
        item.AddSubItem("");
        item.AddSubItem(TEnteroManager.AsEnteroString(row.Orden));
        item.AddSubItem(TMonedaManager.AsMonedaString(row.Importe));

        item.Tag= (object)row;
      }

      ListView1.EndUpdate();

      // Textos informativos.
      int _mostrados= ListView1.CountItems;
      int _considerados= Vencimientos.Count();
      // The footer compares the number of items shown with the number of rows loaded. Here both
      // come from the same loop over Vencimientos.
      LabelSeMuestran.Text= TStringManager.SeMuestran(_mostrados, _considerados);

      TApp.RestoreCursor();
    }

    public override void DispatchMessage(TMessage message)
    {
      switch (message.Type)
      {
        case TMessageType.VENCIMIENTO_MODIFICADO:
          this.Actualizar();
          break;
        case TMessageType.AparienciaChanged:
          SetApariencia();
          break;
      }
    }

    private void Actualizar_Click(object sender, EventArgs e)
    {
      this.Actualizar();
    }
  }
}
