namespace fentaNix
{
    /// <summary>
    /// Warning form shown when the database is newer than this program: the layout of
    /// TAlertDatabaseUpdateNeeded, whose accept button here downloads and starts the installer of
    /// the newest version instead of updating the database.
    /// </summary>
    internal class TAlertAppUpdateNeeded : TAlertDatabaseUpdateNeeded
    {
        public TAlertAppUpdateNeeded()
        {
            this.Text = "Actualización del programa";
            this.LabelMensaje.Text = "Es necesario actualizar el programa";
            this.LabelVersionNecesaria.Text = "Versión que usa este programa : " + TDatabaseStructure.VERSION;
            this.label1.Text = "La base de datos es de una versión posterior";
            this.label2.Text = "Instale la última versión del programa en este equipo";
        }

        /// <summary>
        /// Closes with OK, then downloads and starts the installer; the database is left as it is.
        /// </summary>
        protected override void Aceptar()
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            TCommands.DownloadAndInstall();
        }
    }
}
