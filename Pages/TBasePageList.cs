/*
 * A plain list of TBasePage items with no behaviour of its own.
 */
using System.Collections.Generic;

namespace fentaNix.Pages
{
    public class TBasePageList : List<TBasePage>
    {
        public TBasePageList() : base() {
        }
    }
}
