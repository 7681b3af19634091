/*
 * List of breakdown rows keyed by tax ID, with a find-or-add lookup and a helper for the
 * single-rate case.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TFacturaOutImpuestoDesgloseItemList : List<TFacturaOutImpuestoDesgloseItem>
    {
        public TFacturaOutImpuestoDesgloseItemList()
        {
        }
        public TFacturaOutImpuestoDesgloseItem ExtractItem(int id)
        {
            TFacturaOutImpuestoDesgloseItem Item = null;
            // The whole list is scanned, and the last entry with a matching ID wins.
            foreach (TFacturaOutImpuestoDesgloseItem item in this)
            {
                if (item.TipoImpuesto.ID == id)
                {
                    Item = item;
                }
            }
            // With no match, a new zeroed entry is appended, and the caller fills it in place
            // through the returned reference.
            if (Item == null)
            {
                TFacturaOutImpuestoDesgloseItem item = new TFacturaOutImpuestoDesgloseItem();
                this.Add(item);
                Item = item;
            }
            return Item;
        }
        public TImpuesto GetImpuestoUnico()
        {
            TImpuesto result = null;
            if (Count == 1)
            {
                result = this[0].TipoImpuesto;
            }
            return result;
        }
    }
}
