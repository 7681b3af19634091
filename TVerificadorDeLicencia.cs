using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// The licence check at start: the program goes on only with a licence enabled for this
    /// machine today.
    /// </summary>
    class TVerificadorDeLicencia
    {
        /// <summary>
        /// Without an enabled licence it shows TAlertLicenciaCaducada, where one can be installed,
        /// and checks again once the alert is closed.
        /// </summary>
        public bool Pass()
        {
            bool result = IsEnabled();

            if (!result)
            {
                using (TAlertLicenciaCaducada form = new TAlertLicenciaCaducada())
                {
                    form.ShowDialog();
                }
                result = IsEnabled();
            }

            return result;
        }

        private static bool IsEnabled()
        {
            string serial = TApp.GetHardDiskSerialNumber();
            return new TLicencia(serial).GetInfo().IsEnabled(serial);
        }
    }
}
