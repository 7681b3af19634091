/*
 * Starts the Windows Forms app and controls its startup order, sharing state through TApp (DB,
 * Usuario, MainForm). It connects to the database, lets the user edit the connection until it
 * works or they give up, and creates table "t2" if it is missing. It then compares the database
 * structure with the app and loops on the result. Zero runs the licence check, the login and the
 * main form. A positive or negative value shows an update alert instead, and only OK on that alert
 * repeats the comparison.
 */
namespace fentaNix {
    using System;
    using System.Windows.Forms;
    using System.IO;

    internal class TMain {

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            // If no connection is made, Main returns and the app exits without showing any form.
            if( ConnectDatabase() ) {
                // Runs once per start, before the structure comparison loop.
                EnsureTableT2Exists();
                bool bucle = true;
                while( bucle ) {
                    // The sign of the result picks the branch: zero continues, positive asks for a
                    // database update, negative asks for an app update.
                    int resultado = TCommands.CompareDatabaseStructure();
                    if( resultado == 0 ) {
                        bucle = false;
                        // Login is tried only when the licence check passes. ClearTempPath runs
                        // only after Application.Run returns, so after the main form has closed.
                        if( new TVerificadorDeLicencia().Pass() && LoginUser() ) {
                            ShowMainForm();
                            ClearTempPath();
                        }
                    } else if( resultado > 0 ) {
                        // OK on the alert compares again. Any other dialog result ends the loop
                        // and Main.
                        bucle = ShowAlertDatabaseUpdateNeeded();
                    } else {
                        bucle = ShowAlertAppUpdateNeeded();
                    }
                }
            }
        }
        static void ShowMainForm() {
            // Reuses a main form already stored in TApp instead of creating a second one.
            if( TApp.MainForm == null ) {
                TApp.MainForm = new TMainForm();
            }
            Application.Run( TApp.MainForm );
        }
        static bool ShowAlertAppUpdateNeeded() {
            bool resultado = false;
            using( TAlertAppUpdateNeeded form = new TAlertAppUpdateNeeded() ) {
                resultado = form.ShowDialog() == DialogResult.OK;
            }
            return resultado;
        }
        static bool ShowAlertDatabaseUpdateNeeded() {
            bool resultado = false;
            using( TAlertDatabaseUpdateNeeded form = new TAlertDatabaseUpdateNeeded() ) {
                resultado=form.ShowDialog() == DialogResult.OK;
            }
            return resultado;
        }
        /// <summary>
        /// Deletes the files at the top level of the temp path and adds each failure's message on
        /// its own line. It returns an empty string when every delete succeeds, and the caller in
        /// Main ignores the returned text.
        /// </summary>
        static string ClearTempPath() {
            string resultado = "";
            foreach( string file in Directory.GetFiles(TApp.GetTempPath()) ) {
                try {
                    File.Delete( file );
                } catch( Exception ex ) {
                    resultado += ex.Message + Environment.NewLine;
                }
            }
            return resultado;
        }
        /// <summary>
        /// With registered users, the login dialog loads a user only on OK, so cancelling leaves
        /// TApp.Usuario as it was. With no users, an anonymous user is set. Success is judged only
        /// by a non-zero Usuario.Id.
        /// </summary>
        static bool LoginUser() {
            if( TApp.DB.HayUsuariosRegistrados() ) {
                using( TLoginUsuario form = new TLoginUsuario() ) {
                    if( form.ShowDialog()== DialogResult.OK ) {
                        TApp.Usuario.LoadFrom( form.GetUsuario() );
                    }
                }
            } else {
                TApp.Usuario.SetAnonimo();
            }
            return TApp.Usuario.Id!=0;
        }
        static void ShowAlertLicenciaCaducada() {
            using( TAlertLicenciaCaducada form = new TAlertLicenciaCaducada() ) {
                form.ShowDialog();
            }
        }
        static void EnsureTableT2Exists() {
            TDatabaseStructure estructura = new TDatabaseStructure( TApp.DB );
            TFbTable tabla = estructura.GetTable( "t2" );
            if( !tabla.Exists() ) {
                tabla.Create();
            }
        }
        /// <summary>
        /// Re-reads the connection file and copies it into TApp.DB on every pass. Connect returning
        /// an empty string means success, and any other text counts as failure. Cancelling the
        /// connection editor ends the loop and returns false.
        /// </summary>
        static bool ConnectDatabase() {
            bool conectado = false;
            bool editar = true;
            while( !conectado && editar ) {
                TConnectionFile fichero = new TConnectionFile();
                TConnectionData datos = fichero.Read();
                TApp.DB.Server = datos.Servidor;
                TApp.DB.Port = datos.Puerto;
                TApp.DB.Catalog = datos.Catalogo;
                TApp.DB.User = datos.Usuario;
                TApp.DB.Password = datos.Clave;
                conectado = TApp.DB.Connect()=="";
                if( conectado ) {
                    editar = false;
                } else {
                    editar = EditDatosConexion();
                }
            }
            return conectado;
        }
        static bool EditDatosConexion() {
            bool resultado = false;
            using( TEditorConexion dialog = new TEditorConexion() ) {
                resultado = dialog.ShowDialog() == DialogResult.OK;
            }
            return resultado;
        }
    } // Class
} // NameSpace
