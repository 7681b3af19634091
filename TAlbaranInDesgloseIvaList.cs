/*
 * Loads the ALBIN3 rows whose ALBARANID equals a given id into this list, one
 * TAlbaranInDesgloseIva per row, ordered by IVAID. Select runs the query and hands the open reader
 * to LoadFrom, which reads rows until none are left.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TAlbaranInDesgloseIvaList : List<TAlbaranInDesgloseIva>
    {
        public TAlbaranInDesgloseIvaList()
        {
        }

        public TAlbaranInDesgloseIvaList( int id )
        {
            Select( id );
        }

        public void LoadFrom( TFbReader reader )
        {
            while ( reader.Read() )
            {
                Add( new TAlbaranInDesgloseIva( reader ) );
            }
        }

        public void Select( int id )
        {
            // Clearing first makes a repeated Select replace the earlier rows rather than append
            // to them. An id with no rows leaves the list empty.
            Clear();
            using ( TFbReader reader = new TFbReader( TApp.DB ) )
            {
                reader.Text = "SELECT ALBIN3.ID AS ALBIN3_ID, ALBIN3.ALBARANID AS ALBIN3_ALBARANID, ALBIN3.IVAID AS ALBIN3_IVAID, ALBIN3.IVAPORCENTAJE AS ALBIN3_IVAPORCENTAJE, ALBIN3.REQPORCENTAJE AS ALBIN3_REQPORCENTAJE, ALBIN3.BASEIMPONIBLE AS ALBIN3_BASEIMPONIBLE, ALBIN3.IVAIMPORTE AS ALBIN3_IVAIMPORTE, ALBIN3.REQIMPORTE AS ALBIN3_REQIMPORTE, ALBIN3.IMPORTETOTAL AS ALBIN3_IMPORTETOTAL FROM ALBIN3 WHERE ALBARANID = @ID ORDER BY IVAID";
                reader.Params.Add( "@ID", id );
                reader.Open();
                LoadFrom( reader );
            }
        }
    }
}
