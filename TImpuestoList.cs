/*
 * Holds a queue of tax entries copied from TImpuesto.Tabla, either all of them or those of one
 * Tipo. The string array, index, ID and item lookups all count positions in enumeration order, so
 * a position from one matches the others.
 */
using System.Collections.Generic;

namespace fentaNix
{
    internal class TImpuestoList : Queue<TImpuesto>
    {
        public TImpuestoList()
        {
        }

        public void SelectAll()
        {
            // Clears first, then enqueues copies, so editing these items leaves Tabla unchanged.
            Clear();
            foreach (TImpuesto i in TImpuesto.Tabla)
            {
                Enqueue(new TImpuesto(i));
            }
        }

        public void SelectAllByTipo(int t)
        {
            Clear();
            foreach (TImpuesto i in TImpuesto.Tabla)
            {
                if (i.Tipo == t)
                {
                    Enqueue(new TImpuesto(i));
                }
            }
        }

        public string[] GetStringArray()
        {
            string[] sa = new string[Count];
            int n = 0;
            foreach (TImpuesto i in this)
            {
                sa[n] = i.AsString();
                n++;
            }
            return sa;
        }

        /// <summary>
        /// Returns -1 when the ID is absent. For example, after SelectAllByTipo(TIPO_IGIC), ID 10
        /// is at position 2.
        /// </summary>
        public int GetIndex(int id)
        {
            int index = -1;
            int n = 0;
            foreach (TImpuesto i in this)
            {
                if (i.ID == id)
                {
                    index = n;
                    break;
                }
                n++;
            }
            return index;
        }

        /// <summary>
        /// Returns 0 for a position outside the list, the same value as the ID of "General".
        /// </summary>
        public int GetID(int pos)
        {
            int ID = 0;
            int n = 0;
            foreach (TImpuesto i in this)
            {
                if (n == pos)
                {
                    ID = i.ID;
                    break;
                }
                n++;
            }
            return ID;
        }

        /// <summary>
        /// Returns null for a position outside the list. Otherwise it returns the stored item
        /// itself, not a copy.
        /// </summary>
        public TImpuesto GetItem(int index)
        {
            TImpuesto item = null;
            int n = 0;
            foreach (TImpuesto i in this)
            {
                if (n == index)
                {
                    item = i;
                    break;
                }
                n++;
            }
            return item;
        }
    }
}
