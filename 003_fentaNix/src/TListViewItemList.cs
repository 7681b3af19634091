/*
 * A named list of TListViewItem that adds no behavior of its own.
 */
using System.Collections.Generic;

namespace fentaNix
{
    public class TListViewItemList : List<TListViewItem>
    {
        public TListViewItemList()
        {

        }
    }
}
