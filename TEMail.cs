/*
 * Builds and sends one email over SMTP. Callers fill the recipient, subject and body properties,
 * add attachment paths with AddFile, then call Enviar. Enviar reads the server, port, SSL, login,
 * password and sender settings from TParametro and decrypts the stored password. It then builds an
 * SmtpClient and a MailMessage and sends synchronously. An empty returned string means success; an
 * exception inside the send block comes back as its message instead of propagating.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace fentaNix
{
    internal class TEMail
    {
        #region Constructores

        public TEMail()
        {
            Inicializar();
        }

        #endregion Constructores

        #region Miembros

        /// <summary>
        /// Full attachment paths in the order they were added; Enviar opens each one, and
        /// Inicializar does not clear this list.
        /// </summary>
        List<string> Adjuntos = new List<string>();

        #endregion Miembros

        #region Propiedades

        public string Para { get; set; }
        public string CC { get; set; }
        public string CCO { get; set; }
        public string Asunto { get; set; }
        public string Texto { get; set; }

        #endregion Propiedades

        #region Métodos públicos

        /// <summary>
        /// Resets the text fields to empty strings so the Split calls in Enviar get non-null input;
        /// attachments are left untouched.
        /// </summary>
        public void Inicializar()
        {
            Para = "";
            CC = "";
            CCO = "";
            Asunto = "";
            Texto = "";
        }

        public void AddFile(string file)
        {
            // Empty paths are dropped; duplicates are kept and would be attached twice.
            if (file != "") Adjuntos.Add(file);
        }

        /// <summary>
        /// Joins only the file names, without folders: paths C:\a\x.pdf and C:\b\y.xlsx give "x.pdf
        /// ; y.xlsx", and no attachments give "".
        /// </summary>
        public string GetAdjuntoString()
        {
            string adjuntoString = "";
            int n = Adjuntos.Count;
            for (int i = 0; i < n; i++)
            {
                string adjunto = Adjuntos[i];
                adjuntoString += Path.GetFileName(adjunto);
                if (i < n - 1) adjuntoString += " ; ";
            }
            return adjuntoString;
        }

        /// <summary>
        /// The TParametro reads at the start sit before the try, so failures there are not turned
        /// into a returned message.
        /// </summary>
        public string Enviar()
        {
            string error = "";
            string port = TParametro.Select(TApp.ParamSmtpPuerto);
            string host = TParametro.Select(TApp.ParamSmtpServidor);
            bool ssl = TApp.AsBoolean(TParametro.Select(TApp.ParamSmtpSsl));
            string sender = TParametro.Select(TApp.ParamSmtpUsuario);
            string pw = TParametro.Select(TApp.ParamSmtpContraseña);
            string mailgestion = TParametro.Select(TApp.ParamSmtpDireccion);
            string usergestion = TParametro.Select(TApp.ParamSmtpRemitente);

            try
            {
                TAESManager aesM = new TAESManager("AES_KEY_16_CHARS", "AES_IV__16_CHARS");
                // The password setting is stored as hex text and is decrypted before it is used as
                // the login password.
                pw = aesM.DecryptFromHex(pw);

                using (SmtpClient SmtpServer = new SmtpClient())
                using (MailMessage mail = new MailMessage())
                {
                    // A non-numeric port makes Convert.ToInt32 throw; the catch returns that
                    // message and nothing is sent.
                    SmtpServer.Port = Convert.ToInt32(port);
                    SmtpServer.Host = host;
                    SmtpServer.EnableSsl = Convert.ToBoolean(ssl);
                    // Timeout is in milliseconds, so a send that waits more than 10 seconds fails
                    // with an exception.
                    SmtpServer.Timeout = 10000;
                    SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                    SmtpServer.UseDefaultCredentials = false;
                    SmtpServer.Credentials = new NetworkCredential(sender, pw);

                    // The From address and display name come from their own settings, separate
                    // from the login user in sender, so the two may differ; an invalid address
                    // throws and its message is returned.
                    mail.From = new MailAddress(mailgestion, usergestion);
                    // Recipient lists are separated by ';'. Empty or blank pieces, for example from
                    // a trailing ';', are skipped, and each address is trimmed before it is added.
                    var ms = Para.Split(';');
                    foreach (string m in ms)
                        if (m.Trim() != "")
                            mail.To.Add(m.Trim());
                    ms = CC.Split(';');
                    foreach (string m in ms)
                        if (m.Trim() != "")
                            mail.CC.Add(m.Trim());
                    ms = CCO.Split(';');
                    foreach (string m in ms)
                        if (m.Trim() != "")
                            mail.Bcc.Add(m.Trim());

                    mail.Subject = Asunto;
                    mail.Body = Texto;
                    mail.BodyEncoding = Encoding.UTF8;
                    // Asks the server for a delivery-status notice only when delivery fails.
                    mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                    // Each path is opened here, so a missing file throws before Send and nothing
                    // goes out. Disposing the MailMessage also disposes these attachments and
                    // releases the files.
                    foreach (string a in Adjuntos)
                        mail.Attachments.Add(new System.Net.Mail.Attachment(a));

                    SmtpServer.Send(mail);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return error;
        }

        #endregion Métodos públicos
    }
}
