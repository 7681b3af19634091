/*
 * Holds the program's shared state and entry points in one static class: the database, the main
 * form, the user and PC settings, the numbered parameters, and one method per user action. Most
 * actions follow the same path. They push a wait cursor, open a modal form or navigate the main
 * browser to a page, call the main form's message dispatch when an editing dialog ends with OK,
 * and pop the cursor. Printing asks for a printer, then either previews a PDF under a timestamped
 * temp name or sends the document to the chosen printer with its copies. Invoice and delivery-note
 * layouts are picked from the stored customization code on each call. The same class carries
 * string, decimal and date extension methods, and transactional copies of quotes and orders into
 * new orders and delivery notes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Management;
using fentaNix.Pages;

namespace fentaNix
{
	#region TApp
    /// <summary>
    /// The class is static, non-generic and not nested, so it can also host the extension methods
    /// further down, which are called as value.AsInteger() on any string. Its static fields are
    /// shared by the whole program for as long as it runs.
    /// </summary>
    static class TApp
    {
        /// <summary>
        /// Saved cursors for SetWaitCursor and RestoreCursor. Each push must be matched by one pop,
        /// and nested pairs unwind in reverse order. An inner action that shows a wait cursor
        /// therefore returns to the outer wait cursor, not to the default one.
        /// </summary>
        private static Stack<Cursor> CursorStack = new Stack<Cursor>();

        /// <summary>
        /// PDFsharp finds no system fonts by itself outside Windows: the documents' fonts are
        /// resolved by TFontResolver, set before any document is made.
        /// </summary>
        static TApp()
        {
            // Under C# rules the static field initializers of this class run before this body, so
            // CursorStack, DB, Usuario and PCSettings are constructed before the resolver is
            // installed.
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new TFontResolver();
        }

        /// <summary>
        /// The document-copy methods below begin, commit and roll back their transactions on this
        /// one shared object.
        /// </summary>
        public static TDatabase DB = new TDatabase();
        /// <summary>
        /// Stays null until it is assigned outside this class. Every View method and
        /// DispatchMessages dereference it, so none of them may run before the main form is set.
        /// </summary>
        public static TMainForm MainForm;
        public static TUsuario Usuario = new TUsuario();
        public static TPCSettings PCSettings = new TPCSettings();

	    public const string SecuritytKey = "[SECURITY_KEY16]";
        public const string SecurityIV =   "[SECURITY_IV_16]";
	    /// <summary>
	    /// GetTempPath writes the temp folder name out itself rather than reading Name, so changing
	    /// this value does not move the temp folder.
	    /// </summary>
	    public const string Name = "AlviNex";
	    public const string Description = "El programa de gestión para autónomos, PYMES y profesionales";
		public const string Version = "1.9.1";
	    public const int NumeroDeDecimales = 2;

	    /// <summary>
	    /// Customization codes, compared exactly and case-sensitively with the value stored under
	    /// ParamCodigoPersonalizacion. The first two select invoice layouts in PreviewFacturaOut
	    /// and PrintFacturaOut. The third selects the delivery-note layout in PreviewAlbaranOut and
	    /// PrintAlbaranOut.
	    /// </summary>
	    public const string PersonalizacionBelleRen = "GP1512";
        public const string PersonalizacionValviRix = "DCLM7514";
	    public const string PersonalizacionCyvaDex = "JD2640";

	    public const string DownLoadURL = "https://updates.example/files/setup.exe";
	    public const string LastVersionFileURL = "https://updates.example/files/last_version.txt";

	    #region Parametros

	    /// <summary>
	    /// Parameter numbers passed to TParametro, either as new TParametro(n).Data or as
	    /// TParametro.Select(n). They run from 1 to 42 without gaps. ParamLogotipo and
	    /// ParamTextoLPD hold a blob ID as text, not the logo or the text itself.
	    /// </summary>
	    public const int ParamDatabaseVersion =  1;
		public const int ParamSerieFacturasOrdinarias =  2;
		public const int ParamSerieFacturasRectificativas =  3;
		public const int ParamSmtpServidor =  4;
		public const int ParamSmtpPuerto =  5;
		public const int ParamSmtpSsl =  6;
		public const int ParamSmtpUsuario =  7;
		public const int ParamSmtpContraseña =  8;
		public const int ParamSmtpDireccion =  9;
		public const int ParamSmtpRemitente = 10;
		public const int ParamBackupFolder = 11;
		public const int ParamBackupFilename = 12;
		public const int ParamBackupAddDateTime = 13;
		public const int ParamBackupOverrideIfExists = 14;
		public const int ParamBackupFullPath = 15;
		public const int ParamNombreComercial = 16;
		public const int ParamNIF = 17;
		public const int ParamNombreFiscal = 18;
		public const int ParamDireccionFiscal = 19;
		public const int ParamLocalidadFiscal = 20;
		public const int ParamProvinciaFiscal = 21;
		public const int ParamCodigoPostalFiscal = 22;
		public const int ParamTelefonoFiscal = 23;
		public const int ParamFaxFiscal = 24;
		public const int ParamEMailFiscal = 25;
		public const int ParamWebFiscal = 26;
		public const int ParamTipoImpuesto = 27;
		public const int ParamPorcentajeIRPF = 28;
		public const int ParamNombreRegistral = 29;
		public const int ParamDireccionRegistral = 30;
		public const int ParamLocalidadRegistral = 31;
		public const int ParamProvinciaRegistral = 32;
		public const int ParamCodigoPostalRegistral = 33;
		public const int ParamRegistroMercantil = 34;
		public const int ParamTomo = 35;
		public const int ParamFolio = 36;
		public const int ParamHoja = 37;
		public const int ParamInscripcion = 38;
		public const int ParamTextoLPD = 39;
		public const int ParamTextoConfidencialidad = 40;
		public const int ParamLogotipo = 41;
        public const int ParamCodigoPersonalizacion = 42;

	    #endregion

	    #region Global Functions

        /// <summary>
        /// Every call must be paired with one RestoreCursor. The current cursor is saved first, so
        /// the matching RestoreCursor brings back exactly what was showing, even if that was
        /// already a wait cursor.
        /// </summary>
        public static void SetWaitCursor()
        {
            // Pushes the current cursor
            CursorStack.Push(Cursor.Current);
            // Sets the new cursor
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void RestoreCursor()
        {
            // A call with no matching push finds the stack empty and falls back to the default
            // cursor instead of letting Pop throw.
            if (CursorStack.Count > 0)
                // Sets the previous cursor
                Cursor.Current = CursorStack.Pop();
            else
                // Sets the default cursor
                Cursor.Current = Cursors.Default;
        }

		/// <summary>
		/// Needs MainForm to be assigned. It runs only after a dialog accepted through
		/// ShowDialogAndDispatch.
		/// </summary>
		private static void DispatchMessages()
		{
			MainForm.DispatchMessages();
		}

		/// <summary>
		/// Cancelling or closing the dialog returns false without calling DispatchMessages, so only
		/// accepted edits and deletions make the main form run its dispatch. The form is not
		/// disposed here; every caller wraps it in using.
		/// </summary>
		private static bool ShowDialogAndDispatch(Form f)
		{
			if (ShowDialog(f))
			{
				DispatchMessages();
				return true;
			}
			else
				return false;
		}

		private static bool ShowDialog(Form f)
		{
			// Only DialogResult.OK counts as true. Cancel, Abort, No and closing the window all
			// return false.
			return (f.ShowDialog() == DialogResult.OK);
		}

		public static string GetMachineName()
		{
			// Environment.MachineName is the NetBIOS name of the local computer.
			return Environment.MachineName;
		}

		public static string GetTempPath()
		{
			// Path.GetTempPath already ends with a separator, so the result is the user's temp
			// folder plus the AlviNex folder and a trailing backslash, ready for a file name. The
			// existence check runs on every call, so the folder is created again if it was
			// deleted.
			string s = Path.GetTempPath() + "AlviNex\\";
			if (!Directory.Exists(s))
				Directory.CreateDirectory(s);
			return s;
		}

		public static string GetNowString(DateTime value)
		{
			// Fixed-width fields give the form yyyyMMdd_HHmmssfff. For example, 9 h 5 min 7 s 42
			// ms ends in _090507042. Because every field has a fixed width, sorting these strings
			// as text sorts them by time. DateTime.Hour runs from 0 to 23, so there is no AM/PM
			// ambiguity.
			return value.Year.ToString("0000") + value.Month.ToString("00") + value.Day.ToString("00") + "_" + value.Hour.ToString("00") + value.Minute.ToString("00") + value.Second.ToString("00") + value.Millisecond.ToString("000");
		}

		/// <summary>
		/// Uses local time, not UTC.
		/// </summary>
		public static string GetNowString()
		{
			return GetNowString(DateTime.Now);
		}

		/// <summary>
		/// The name carries nothing but the timestamp, so two calls in the same millisecond produce
		/// the same name. The extension must include its dot, as in ".pdf"; with the default empty
		/// extension the file has none.
		/// </summary>
		public static string GetTempFileName(string extension = "")
		{
			return GetTempPath() + GetNowString() + extension;
		}

		/// <summary>
		/// The document layout is chosen by the customization code stored in ParamCodigoPersonalizacion, and any
		/// unrecognized or empty code gets the standard layout. A new customized layout must be
		/// added here and in PrintFacturaOut so that preview and print stay in step.
		/// </summary>
		public static void PreviewFacturaOut(int id)
		{
            TDocument doc = null;
            // The code is read from the database on each preview, so a code saved through
            // EditCodigoPersonalizacion applies to the next document. An empty or unknown code,
            // and also the CyvaDex code, falls to the default branch.
            switch (TApp.GetCodigoPersonalizacion())
            {
                case TApp.PersonalizacionBelleRen:
                    doc = new TFacturaOutDocumentGP1512(id);
                    break;
                case TApp.PersonalizacionValviRix:
                    doc = new TFacturaOutDocumentDCLM7514(id);
                    break;
                default:
                    doc = new TFacturaOutDocument(id);
                    break;
            }
            doc.SaveAndPreview();
		}

        /// <summary>
        /// info is dereferenced without a null check. Callers must pass a completed printer
        /// selection, not the null that SelectPrinter returns on cancel.
        /// </summary>
        public static void PrintFacturaOut(int id, TSelectPrinterInfo info)
		{
            TDocument doc = null;
            switch (TApp.GetCodigoPersonalizacion())
            {
                case TApp.PersonalizacionBelleRen:
                    doc = new TFacturaOutDocumentGP1512(id);
                    break;
                case TApp.PersonalizacionValviRix:
                    doc = new TFacturaOutDocumentDCLM7514(id);
                    break;
                default:
                    doc = new TFacturaOutDocument(id);
                    break;
            }
            // When the PDF option was chosen, the printer name and copies are ignored and the
            // invoice is previewed instead.
            if (info.GetToPDF())
                doc.SaveAndPreview();
            else
            {
                doc.PrinterName = info.GetPrinterName();
                doc.Copies = info.GetCopies();
                doc.Print();
            }
		}

		/// <summary>
		/// Walks the queue with foreach, so the invoice IDs stay in it afterwards. Each invoice is
		/// built and handled on its own with the same printer choice, in queue order, and an empty
		/// queue does nothing. An exception from one invoice stops those after it.
		/// </summary>
		public static void PrintFacturaOut(Queue<int> facturas, TSelectPrinterInfo info)
		{
			foreach (int id in facturas)
				PrintFacturaOut(id, info);
		}

        /// <summary>
        /// Only the CyvaDex code has its own delivery-note layout here. All other codes, including
        /// the invoice-specific ones, use the standard layout.
        /// </summary>
        public static void PreviewAlbaranOut(int id)
		{
			SetWaitCursor();

            TDocument doc = null;
            string cod = GetCodigoPersonalizacion();
            if (cod == PersonalizacionCyvaDex)
            {
                doc = new TAlbaranOutDocumentJD2640(id);
            }
            else
            {
		        doc = new TAlbaranOutDocument(id);
            }
            // A fresh timestamped name under the program's temp folder, so successive previews
            // write separate files unless they fall in the same millisecond.
            doc.FileName = TApp.GetTempFileName(".pdf");
            doc.SaveAndPreview();

			RestoreCursor();
		}

		/// <summary>
		/// Returns null when the dialog ends without OK, and every caller of this method in the
		/// class tests for that null before printing. On OK the main form's dispatch also runs,
		/// because ShowDialogAndDispatch is used.
		/// </summary>
		public static TSelectPrinterInfo SelectPrinter()
		{
			TSelectPrinterInfo info = null;
			using (TSelectorImpresora f = new TSelectorImpresora())
			{
				// The result is read while the form is still alive, before the using block
				// disposes it.
				if (ShowDialogAndDispatch(f))
					info = f.GetSelectedPrinterResult();
			}
			return info;
		}

        public static void PrintAlbaranOut(int id)
		{
			// The wait cursor stays pushed while the printer dialog is open. It is popped on both
			// the cancel path and the print path.
			SetWaitCursor();
			TSelectPrinterInfo info = SelectPrinter();
			if (info != null)
			{
                TDocument doc = null;
                string cod = GetCodigoPersonalizacion();
                if (cod == PersonalizacionCyvaDex)
                {
                    doc = new TAlbaranOutDocumentJD2640(id);
                }
                else
                {
                    doc = new TAlbaranOutDocument(id);
                }
                doc.PrinterName = info.GetPrinterName();
                doc.Copies = info.GetCopies();
                doc.Print();
			}
			RestoreCursor();
		}

		/// <summary>
		/// These getters read the stored parameter text on each call; nothing is cached in TApp.
		/// </summary>
		public static string GetNombreComercial()
		{
			return new TParametro(ParamNombreComercial).Data;
		}

		public static string GetNIF()
		{
			return new TParametro(ParamNIF).Data;
		}

		public static string GetNombreFiscal()
		{
			return new TParametro(ParamNombreFiscal).Data;
		}

		public static string GetDireccionFiscal()
		{
			return new TParametro(ParamDireccionFiscal).Data;
		}

		public static string GetLocalidadFiscal()
		{
			return new TParametro(ParamLocalidadFiscal).Data;
		}

		public static string GetProvinciaFiscal()
		{
			return new TParametro(ParamProvinciaFiscal).Data;
		}

		public static string GetCodigoPostalFiscal()
		{
			return new TParametro(ParamCodigoPostalFiscal).Data;
		}

		public static string GetTelefonoFiscal()
		{
			return new TParametro(ParamTelefonoFiscal).Data;
		}

		public static string GetFAXFiscal()
		{
			return new TParametro(ParamFaxFiscal).Data;
		}

		public static string GetEMailFiscal()
		{
			return new TParametro(ParamEMailFiscal).Data;
		}

		public static string GetWebFiscal()
		{
			return new TParametro(ParamWebFiscal).Data;
		}

		public static Bitmap GetLogo()
		{
			// The parameter holds the blob's ID as text. AsInteger turns an empty or non-numeric
			// value into ID 0 instead of throwing, and the bitmap is built from that blob's data.
			TBlob blob = new TBlob(TParametro.Select(ParamLogotipo).AsInteger());
			return blob.Data.AsBitmap();
		}

		/// <summary>
		/// Same blob indirection as GetLogo, but the text is read from ParamTextoLPD.
		/// </summary>
		public static string GetTextoLPD()
		{
			TBlob blob = new TBlob(TParametro.Select(ParamTextoLPD).AsInteger());
			return blob.Data.AsString();
		}

		/// <summary>
		/// The registry block is built only when the register name in ParamNombreRegistral is not empty.
		/// Otherwise it returns an empty string, so documents can omit the block. The fields are
		/// not read in parameter-number order: 30, 33, 31, 32, then 35 to 38, and finally the tax
		/// ID from ParamNIF.
		/// </summary>
		public static string GetDatosRegistrales()
		{
			string res = "";
			string reg_mercantil = TParametro.Select(ParamNombreRegistral);
			if (reg_mercantil != "")
				res = reg_mercantil + ", " + TParametro.Select(ParamDireccionRegistral) + ", " +  TParametro.Select(ParamCodigoPostalRegistral) + ", " + TParametro.Select(ParamLocalidadRegistral) + ", " + TParametro.Select(ParamProvinciaRegistral) + ", Tomo " + TParametro.Select(ParamTomo) + ", Folio " + TParametro.Select(ParamFolio) + ", Hoja " + TParametro.Select(ParamHoja) + ", Inscripción " + TParametro.Select(ParamInscripcion) + ", CIF " + TParametro.Select(ParamNIF);
			return res;
		}

		public static TImpuesto GetDefaultImpuesto()
		{
            return new TImpuesto(ParamTipoImpuesto);
		}

        public static string GetCodigoPersonalizacion()
        {
            // Returns the stored text as it is. The layout switches compare it exactly, so
            // surrounding spaces or a different letter case select the standard layouts.
            return TParametro.Select(ParamCodigoPersonalizacion);
        }

        public static void EditCodigoPersonalizacion()
        {
            using (TEditorCodigoPersonalizacion f = new TEditorCodigoPersonalizacion())
            {
                // The dialog's result is ignored, and DispatchMessages is not called.
                ShowDialog(f);
            }
        }

        public static void UpdateDatabaseStructure()
        {
            using (TDatabaseStructureUpdateDispatcher f = new TDatabaseStructureUpdateDispatcher())
            {
                // The update form runs modally, and its outcome is not checked here.
                ShowDialog(f);
            }
        }

		//#######################################################################
		//### ARTICULOS #########################################################
		//#######################################################################

		#region ARTICULOS

		public static void ViewTablaArticulos()
		{
			// An existing page of this type is taken from the container and reused, and a new one
			// is built only when none is found. Navigate runs in both cases.
			TPageContainer browser = MainForm.GetBrowser();
			TTablaArticulos page = browser.GetPage<TTablaArticulos>();
			if (page == null)
				page = new TTablaArticulos();
			browser.Navigate(page);
		}

		#endregion

		//#######################################################################
		//### PARTIDAS GASTO ####################################################
		//#######################################################################

		#region PARTIDAS GASTO

		public static void ViewTablaPartidasGasto()
		{
			// Same reuse-or-create navigation as ViewTablaArticulos, without a wait cursor.
			TPageContainer browser = MainForm.GetBrowser();
			TTablaPartidasGasto page = browser.GetPage<TTablaPartidasGasto>();
			if (page == null)
				page = new TTablaPartidasGasto();
			browser.Navigate(page);
		}

		public static void EditPartidaGasto(int id)
		{
			// The dialog's result is discarded, but an OK ending still triggers the main form's
			// dispatch through ShowDialogAndDispatch.
			using (TEditorPartidaGasto f = new TEditorPartidaGasto(id))
				ShowDialogAndDispatch(f);
		}

		public static void DeletePartidaGasto(int id)
		{
			// Whether the deletion happens is decided inside the form. Only an OK ending reaches
			// DispatchMessages.
			using (TBorrarPartidaGasto f = new TBorrarPartidaGasto(id))
				ShowDialogAndDispatch(f);
		}

		#endregion

		//#######################################################################
		//### GASTOS ############################################################
		//#######################################################################

		#region GASTOS

		public static void ViewTablaGastos()
		{
			TPageContainer browser = MainForm.GetBrowser();
			TTablaGastos page = browser.GetPage<TTablaGastos>();
			if (page == null)
				page = new TTablaGastos();
			browser.Navigate(page);
		}

		public static void EditGasto(int id)
		{
			using (TEditorGasto f = new TEditorGasto(id))
				ShowDialogAndDispatch(f);
		}

		public static TPartidaGasto SelectPartidaGasto()
		{
			// Returns null on cancel. Plain ShowDialog is used, so picking an item does not run
			// the main form's dispatch.
			TPartidaGasto res = null;
			using (TBuscarPartidaGasto f = new TBuscarPartidaGasto())
				if (ShowDialog(f))
					res = f.GetSelectedItem();
			return res;
		}

		public static void DeleteGasto(int id)
		{
			using (TBorrarGasto f = new TBorrarGasto(id))
				ShowDialogAndDispatch(f);
		}

		#endregion

		//#######################################################################
		//### INFORMES ##########################################################
		//#######################################################################
	
		#region INFORMES

		public static void ViewTablaInformes()
		{
			TPageContainer browser = MainForm.GetBrowser();
			TTablaInformes page = browser.GetPage<TTablaInformes>();
			if (page == null)
				page = new TTablaInformes();
			browser.Navigate(page);
		}

		public static void PrintListadoAlfabeticoClientes()
		{
			// The printer is chosen first, and cancelling that choice prints nothing. The
			// alphabetical customer list is TInforme2.
			TSelectPrinterInfo info = SelectPrinter();
			if (info != null)
				PrintInforme2(info);
		}

		public static void PrintListadoClientesPorPoblacion()
		{
			// The población is chosen before the printer. An empty result, whether from cancel or
			// from an OK with nothing chosen, ends the method before any printer dialog opens. The
			// list by población is TInforme4.
			string poblacion = SelectPoblacion();
			if (poblacion != "")
			{
				TSelectPrinterInfo info = SelectPrinter();
				if (info != null)
					PrintInforme4(info, poblacion);
			}
		}

		public static void PrintListadoAlfabeticoProveedores()
		{
			// The alphabetical supplier list is TInforme3.
			TSelectPrinterInfo info = SelectPrinter();
			if (info != null)
				PrintInforme3(info);
		}

		public static void PrintListadoAlfabeticoArticulos()
		{
			// The alphabetical article list is TInforme1.
			TSelectPrinterInfo info = SelectPrinter();
			if (info != null)
				PrintInforme1(info);
		}

		#endregion
		
		//#######################################################################
		//### FILTROS ###########################################################
		//#######################################################################
		
		#region FILTROS

		public static TFiltro EditFiltro4(TFiltro filtro)
		{
			// Unlike the filter editors further down, this one pushes no wait cursor. It returns
			// null on cancel, and on OK the filter built by the dialog, so null means the user
			// accepted no new filter.
			TFiltro res = null;
			using (TEditorFiltro4 f = new TEditorFiltro4(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			return res;
		}		
		#endregion

		//#######################################################################
		//### ACERCA DE #########################################################
		//#######################################################################
	
		#region ACERCA DE

		public static void ViewAcercaDe()
		{
			// The result is ignored, and no dispatch follows.
			using (TVisorAcercaDe f = new TVisorAcercaDe())
				ShowDialog(f);
		}
		#endregion

		//#######################################################################
		//### TOOLS #############################################################
		//#######################################################################

		#region TOOLS

		public static void OpenCalculator()
		{
			// Process.Start resolves the bare name through the system search path. It throws if
			// nothing is found, and nothing here catches that.
			System.Diagnostics.Process.Start("calc.exe");
		}

		#endregion



		//#######################################################################
		//### CONTACTOS #########################################################
		//#######################################################################
	
		#region CONTACTOS

		public static void ViewTablaContactos()
		{
			// The wait cursor is pushed around both the page lookup and Navigate, and is popped
			// after Navigate returns.
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaContactos page = browser.GetPage<TTablaContactos>();
			if (page == null)
				page = new TTablaContactos();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void EditContacto(int id)
		{
			// The wait cursor stays pushed for the whole time the modal editor is open. Only an OK
			// ending reaches DispatchMessages.
			SetWaitCursor();
			using (TEditorContacto f = new TEditorContacto(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void DeleteContacto(int id)
		{
			SetWaitCursor();
			using (TBorrarContacto f = new TBorrarContacto(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		#endregion

		//#######################################################################
		//### CLIENTES ##########################################################
		//#######################################################################
		
		#region CLIENTES

		public static void ViewTablaClientes()
		{
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaClientes page = browser.GetPage<TTablaClientes>();
			if (page == null)
				page = new TTablaClientes();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void EditCliente(int id)
		{
			SetWaitCursor();
			using (TEditorCliente f = new TEditorCliente(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void DeleteCliente(int id)
		{
			SetWaitCursor();
			using (TBorrarCliente f = new TBorrarCliente(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		#endregion		
		
		//#######################################################################
		//### PROVEEDORES #########################################################
		//#######################################################################

		#region PROVEEDORES

		public static void ViewTablaProveedores()
		{
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaProveedores page = browser.GetPage<TTablaProveedores>();
			if (page == null)
				page = new TTablaProveedores();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void DeleteProveedor(int id)
		{
			SetWaitCursor();
			using (TBorrarProveedor f = new TBorrarProveedor(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void EditProveedor(int id)
		{
			SetWaitCursor();
			using (TEditorProveedor f = new TEditorProveedor(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		#endregion		
		
		//#######################################################################
		//### NOTAS #########################################################
		//#######################################################################
		
		#region NOTAS

		public static void ViewTablaNotas()
		{
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaNotas page = browser.GetPage<TTablaNotas>();
			if (page == null)
				page = new TTablaNotas();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void EditNota(int id)
		{
			SetWaitCursor();
			using (TEditorNota f = new TEditorNota(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void DeleteNota(int id)
		{
			SetWaitCursor();
			using (TBorrarNota f = new TBorrarNota(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		#endregion		
		
		//#######################################################################
		//### FILTROS ###########################################################
		//#######################################################################
		
		#region FILTROS

		public static TFiltro EditFiltro2(TFiltro filtro)
		{
			// The filter editors from here down share one form. Each pushes the cursor, shows its
			// editor on the given filter, returns GetFiltro on OK or null otherwise, and pops the
			// cursor. None of them calls DispatchMessages.
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro2 f = new TEditorFiltro2(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}		
		public static TFiltro EditFiltro3(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro3 f = new TEditorFiltro3(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}		
		public static TFiltro EditFiltro5(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro5 f = new TEditorFiltro5(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}	
		public static TFiltro EditFiltro7(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro7 f = new TEditorFiltro7(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}
		public static TFiltro EditFiltro8(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro8 f = new TEditorFiltro8(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}
		public static TFiltro EditFiltro9(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro9 f = new TEditorFiltro9(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}		
		public static TFiltro EditFiltro10(TFiltro filtro)
		{
			TFiltro res = null;
			SetWaitCursor();
			using (TEditorFiltro10 f = new TEditorFiltro10(filtro))
			{
				if (ShowDialog(f))
					res = f.GetFiltro();
			}
			RestoreCursor();
			return res;
		}

        #endregion


        public static bool Confirm(string title, string message = "")
        {
            // True only on OK. The push comes before the dialog, so the wait cursor remains while
            // it is shown.
            bool res = false;
            SetWaitCursor();
            using (TConfirma f = new TConfirma(title, message))
            {
                res = ShowDialog(f);
            }
            RestoreCursor();
            return res;
        }

        public static string GetHardDiskSerialNumber(string drive)
        {
            string res = "";
            // Win32_LogicalDisk has one object per logical drive, with a Name such as C: and no
            // backslash. The argument must use that form to match, and the comparison is exact and
            // case-sensitive. If several drives matched, the last one would win; if none matches,
            // the result stays empty.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_LogicalDisk");
            foreach (ManagementObject o in searcher.Get())
                if ((string)o["Name"] == drive)
                    res = (string)o["VolumeSerialNumber"];
            return res;
        }

        public static string GetHardDiskSerialNumber()
        {
            // The system drive is taken from the Windows system directory, not from the folder the
            // program runs in. A system without that directory or without WMI has no serial to
            // read, and its empty serial matches no licence.
            try
            {
                // For a system directory of C:\Windows\system32, GetPathRoot gives C:\. The
                // backslash is found at index 2, and the drive becomes C:, the form that the WMI
                // Name uses.
                string drive = System.IO.Path.GetPathRoot(Environment.SystemDirectory);
                int pos = drive.IndexOf("\\");
                // A root without a backslash is passed on unchanged.
                if (pos != -1)
                    drive = drive.Substring(0, pos);
                return GetHardDiskSerialNumber(drive);
            }
            catch
            {
                return "";
            }
        }

		public static bool EditEMail(TEMail email)
		{
            bool res = false;
            SetWaitCursor();
			using (TEditorEMail f = new TEditorEMail(email))
            {
                // Returns true only when the editor ends with OK. No dispatch follows either way.
                res = ShowDialog(f);
            }
			RestoreCursor();
			return res;
		}

		public static TDestinatario SelectDestinatario()
		{
			TDestinatario res = null;
            SetWaitCursor();
			using (TBuscarDestinatario f = new TBuscarDestinatario())
				if (ShowDialog(f))
					res = f.GetDestinatario();
            RestoreCursor();
            return res;
		}

		public static string SelectPoblacion()
		{
			// The empty string doubles as the cancel result, and PrintListadoClientesPorPoblacion
			// relies on that to stop.
			string res = "";
            SetWaitCursor();
			using (TBuscarPoblacion f = new TBuscarPoblacion())
				if (ShowDialog(f))
					res = f.GetPoblacion();
			RestoreCursor();
			return res;
		}

		#region INFORMES

		/// <summary>
		/// Shared printing path for reports. With the PDF option, the report gets a fresh temp name
		/// and is previewed. Otherwise the printer name and copies are set before Print. The four
		/// numbered reports and PrintInformeGastos differ only in the report class and its
		/// constructor argument. info is dereferenced without a check, so it must not be null.
		/// </summary>
		public static void PrintInforme1(TSelectPrinterInfo info)
		{
			TInforme1 informe = new TInforme1();
			if (info.GetToPDF())
			{
				informe.FileName = GetTempFileName(".pdf");
				informe.SaveAndPreview();
			}
			else
			{
				informe.PrinterName = info.GetPrinterName();
				informe.Copies = info.GetCopies();
				informe.Print();
			}
		}

		public static void PrintInforme2(TSelectPrinterInfo info)
		{
			TInforme2 informe = new TInforme2();
			if (info.GetToPDF())
			{
				informe.FileName = GetTempFileName(".pdf");
				informe.SaveAndPreview();
			}
			else
			{
				informe.PrinterName = info.GetPrinterName();
				informe.Copies = info.GetCopies();
				informe.Print();
			}
		}

		public static void PrintInforme3(TSelectPrinterInfo info)
		{
			TInforme3 informe = new TInforme3();
			if (info.GetToPDF())
			{
				informe.FileName = GetTempFileName(".pdf");
				informe.SaveAndPreview();
			}
			else
			{
				informe.PrinterName = info.GetPrinterName();
				informe.Copies = info.GetCopies();
				informe.Print();
			}
		}

		public static void PrintInforme4(TSelectPrinterInfo info, string poblacion)
		{
			// Only this report takes an argument: the población chosen by the user.
			TInforme4 informe = new TInforme4(poblacion);
			if (info.GetToPDF())
			{
				informe.FileName = GetTempFileName(".pdf");
				informe.SaveAndPreview();
			}
			else
			{
				informe.PrinterName = info.GetPrinterName();
				informe.Copies = info.GetCopies();
				informe.Print();
			}
		}

        /// <summary>
        /// The expenses report is TInforme5, built from the given filter. The PDF and printer
        /// branches are the same as in the numbered reports.
        /// </summary>
        public static void PrintInformeGastos(TSelectPrinterInfo info, TFiltro filtro)
        {
            TInforme5 informe = new TInforme5(filtro);
            if (info.GetToPDF())
            {
                informe.FileName = GetTempFileName(".pdf");
                informe.SaveAndPreview();
            }
            else
            {
                informe.PrinterName = info.GetPrinterName();
                informe.Copies = info.GetCopies();
                informe.Print();
            }
        }

		#endregion	
		//#######################################################################
	#endregion

	#region Extensions
	#region Decimal
		public static decimal Rounded(this decimal value)
		{
			// decimal.Round rounds halves to the even digit, so 2.345 becomes 2.34 and 2.355
			// becomes 2.36; a half is not always rounded up.
			return decimal.Round(value, 2);
		}

		public static decimal Rounded(this decimal value, int digits)
		{
			// digits must be 0 to 28, or decimal.Round throws ArgumentOutOfRangeException.
			return decimal.Round(value, digits);
		}
	#endregion

	#region String

        public static bool AsBoolean(this string value)
        {
            try
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // spaces, and returns false for null. Anything else, such as "1" or "yes", throws
                // and becomes false here.
                return Convert.ToBoolean(value);
            }
            catch
            {
                return false;
            }
        }

		public static int AsInteger(this string value)
		{
			try
			{
				// Convert returns 0 for a null string itself. "12.5", "abc" or a value beyond
				// Int32, such as "3000000000", throw and also give 0, so a result of 0 cannot tell
				// a stored zero from bad input.
				return Convert.ToInt32(value);
			}
			catch
			{
				return 0;
			}
		}

		public static decimal AsDecimal(this string value)
		{
            try
            {
                // Parsing follows the current culture, so the expected decimal separator depends
                // on the machine's settings. Null and unparsable text give 0.
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0m;
            }
		}

        public static bool IsNull(this string value)
        {
            return value == null;
        }

		/// <summary>
		/// Parses like AsInteger, but a failure returns the caller's default. For example,
		/// "abc".ToInt(-1) is -1, while a null string still gives 0, because Convert returns 0 for
		/// null without throwing.
		/// </summary>
		public static int ToInt(this string value, int default_value = 0) 
		{
			try
			{
				return Convert.ToInt32(value);
			}
			catch
			{
				return default_value;
			}
		}
	#endregion
	
	#region DateTime

        public static string AsLongDateTimeString(this DateTime value)
		{
			string s = "";
			// DateTime.MinValue stands for "no date" and prints as an empty string. The copy
			// methods below use it when they clear dates such as FechaCaducidad.
			if (value != DateTime.MinValue)
			{
                s = value.ToLongDateString() + " (" + value.ToLongTimeString() + ")";
			}
			return s;
		}

		public static string AsString(this DateTime value)
		{
			string s = "";
			if (value != DateTime.MinValue)
			{
				// Short date in the current culture's format.
				s = value.ToShortDateString();
			}
			return s;
		}
	#endregion
	#region Documentos

		/// <summary>
		/// Copies a quote into a new pending one dated today, lines and amounts included, in one
		/// transaction. Returns the new ID, or 0 after a rollback and a message box.
		/// </summary>
		public static int CrearPresupuestoOutFrom(TPresupuestoOut value)
		{
			int res = 0;
			// The cursor is kept in a local variable instead of on CursorStack, so these methods
			// never disturb SetWaitCursor pairs. The saved cursor is put back on both the success
			// path and the error path.
			System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
					// A second load of the source gives header and line objects to insert again as
					// new rows.
					TPresupuestoOut presupuesto = new TPresupuestoOut(value.ID);

					// The source is loaded before the transaction begins, so only the inserts run
					// inside it.
					TApp.DB.BeginTransaction();

					// --- CABECERA ---
					// Everything but the number, the state and the expiry date is copied; the copy
					// starts pending, like a quote made by hand.
					presupuesto.Cabecera.ID = 0;
					presupuesto.Cabecera.Numero = 0;
					presupuesto.Cabecera.Fecha = DateTime.Today;
					// MinValue leaves the expiry and state dates empty, which AsString and
					// AsLongDateTimeString print as blank.
					presupuesto.Cabecera.FechaCaducidad = DateTime.MinValue;
					presupuesto.Cabecera.Estado = TPresupuestoOutEstado.Pendiente;
					presupuesto.Cabecera.FechaEstado = DateTime.MinValue;
					// The header is inserted before the lines, which rely on Insert having left
					// the new header's ID in Cabecera.ID.
					presupuesto.Cabecera.Insert();
					// --- LINEAS ---
					foreach (TPresupuestoOutLinea linea in presupuesto.Lineas)
					{
						// Each line loses its old ID and is moved to the new header. The objects
						// changed here are the second load, so the caller's quote object is left
						// as it was.
						linea.ID = 0;
						linea.PresupuestoID = presupuesto.Cabecera.ID;
						linea.Insert();
					}
					TApp.DB.CommitTransaction();

					// res is set only after the commit, so any failure leaves it at 0, which
					// callers receive as "no copy".
					res = presupuesto.Cabecera.ID;
				}
				catch (Exception exception)
				{
					// The exception ends here after the message box; it is not rethrown.
					TApp.DB.RollbackTransaction();
					System.Windows.Forms.MessageBox.Show(exception.Message, "Error");
				}
				System.Windows.Forms.Cursor.Current = cursor;
			}
			return res;
		}

		/// <summary>
		/// Turns a quote into a new pending order dated today, with the quote's customer, payment
		/// terms, lines and amounts, in one transaction. Returns the new ID, or 0 after a rollback
		/// and a message box.
		/// </summary>
		public static int CrearPedidoOutFrom(TPresupuestoOut value)
		{
			int res = 0;
			System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
					TPedidoOut pedido_out = new TPedidoOut();
					TPresupuestoOutCabecera c = value.Cabecera;

					TApp.DB.BeginTransaction();

					// --- CABECERA ---
					pedido_out.Cabecera.Fecha = DateTime.Today;
					// Customer, payment terms and the header amounts below are copied from the
					// quote as they stand, not recalculated. The quote itself is only read, never
					// written, and the order's number is not set here.
					pedido_out.Cabecera.ClienteID = c.ClienteID;
					pedido_out.Cabecera.ClienteNombre = c.ClienteNombre;
					pedido_out.Cabecera.ClienteDireccion = c.ClienteDireccion;
					pedido_out.Cabecera.ClienteLocalidad = c.ClienteLocalidad;
					pedido_out.Cabecera.ClienteProvincia = c.ClienteProvincia;
					pedido_out.Cabecera.ClienteCodigoPostal = c.ClienteCodigoPostal;
					pedido_out.Cabecera.ClienteNIF = c.ClienteNIF;
					pedido_out.Cabecera.FormaPagoID = c.FormaPagoID;
					pedido_out.Cabecera.FormaPagoDescripcion = c.FormaPagoDescripcion;
					pedido_out.Cabecera.FormaPagoVencimientos = c.FormaPagoVencimientos;
					pedido_out.Cabecera.FormaPagoIntervalo = c.FormaPagoIntervalo;
					pedido_out.Cabecera.FormaPagoVencimiento1 = c.FormaPagoVencimiento1;
					pedido_out.Cabecera.Referencia = c.Referencia;
					pedido_out.Cabecera.ImporteInicial = c.ImporteInicial;
					pedido_out.Cabecera.PorcentajeDescuento = c.PorcentajeDescuento;
					pedido_out.Cabecera.ImporteDescuento1 = c.ImporteDescuento1;
					pedido_out.Cabecera.ImporteDescuento2 = c.ImporteDescuento2;
					pedido_out.Cabecera.BaseImponible = c.BaseImponible;
					pedido_out.Cabecera.ImporteImpuesto = c.ImporteImpuesto;
					pedido_out.Cabecera.ImporteRecargo = c.ImporteRecargo;
					pedido_out.Cabecera.ImporteTotal = c.ImporteTotal;
					pedido_out.Cabecera.Observaciones = c.Observaciones;
					// The header must be inserted before the lines, which take its new ID as
					// PedidoID.
					pedido_out.Cabecera.Insert();
					// --- LINEAS ---
					// Each line keeps its figures, so the order's VAT breakdown, summed from its
					// lines, is the quote's.
					foreach (TPresupuestoOutLinea linea in value.Lineas)
					{
						TPedidoOutLinea linea_out = new TPedidoOutLinea();
						linea_out.PedidoID = pedido_out.Cabecera.ID;
						linea_out.ArticuloID = linea.ArticuloID;
						linea_out.ArticuloCodigo = linea.ArticuloCodigo;
						linea_out.ArticuloDescripcion = linea.ArticuloDescripcion;
						linea_out.ArticuloPrecio = linea.ArticuloPrecio;
						linea_out.ImpuestoID = linea.ImpuestoID;
						linea_out.ImpuestoDescripcion = linea.ImpuestoDescripcion;
						linea_out.PorcentajeImpuesto = linea.PorcentajeImpuesto;
						linea_out.PorcentajeRecargo = linea.PorcentajeRecargo;
						linea_out.Descripcion = linea.Descripcion;
						linea_out.Cantidad = linea.Cantidad;
						linea_out.Precio = linea.Precio;
						linea_out.ImpuestosIncluidos = linea.ImpuestosIncluidos;
						linea_out.ImporteInicial = linea.ImporteInicial;
						linea_out.PorcentajeDescuento1 = linea.PorcentajeDescuento1;
						linea_out.ImporteDescuento1 = linea.ImporteDescuento1;
						linea_out.PorcentajeDescuento2 = linea.PorcentajeDescuento2;
						linea_out.ImporteDescuento2 = linea.ImporteDescuento2;
						linea_out.BaseImponible = linea.BaseImponible;
						linea_out.ImporteImpuesto = linea.ImporteImpuesto;
						linea_out.ImporteRecargo = linea.ImporteRecargo;
						linea_out.ImporteTotal = linea.ImporteTotal;
						linea_out.Insert();
					}
					TApp.DB.CommitTransaction();

					// As in the quote copy, res stays 0 unless the commit is reached.
					res = pedido_out.Cabecera.ID;
				}
				catch (Exception exception)
				{
					TApp.DB.RollbackTransaction();
					System.Windows.Forms.MessageBox.Show(exception.Message, "Error");
				}
				System.Windows.Forms.Cursor.Current = cursor;
			}
			return res;
		}

		/// <summary>
		/// Copies an order into a new one inside one transaction. The new header gets a fresh ID
		/// and number plus the source date and notes; then one new line per source line and one
		/// copy of each VAT breakdown row are written. Returns the new ID, or 0 after a rollback
		/// and a message box.
		/// </summary>
		public static int CrearPedidoOutFrom(TPedidoOut value)
		{
			int res = 0;
			System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
					TPedidoOut pedido_out = new TPedidoOut();
					// The source's VAT breakdown is read before the transaction, keyed by the
					// source order's ID.
					TPedidoOutDesgloseIvaList desglose_iva = new TPedidoOutDesgloseIvaList(value.Cabecera.ID);

					TApp.DB.BeginTransaction();

					// --- CABECERA ---
					pedido_out.Cabecera.GenID();
					// The ID and number come from GenID and GenNumero before Insert. The
					// quote-to-order path calls neither of them.
					pedido_out.Cabecera.GenNumero();
					pedido_out.Cabecera.Fecha = value.Cabecera.Fecha;
					pedido_out.Cabecera.Observaciones = value.Cabecera.Observaciones;
					pedido_out.Cabecera.Insert();
					// --- LINEAS ---
					foreach (TPedidoOutLinea linea in value.Lineas)
					{
						TPedidoOutLinea linea_out = new TPedidoOutLinea();
						// Each new line takes a fresh ID and points at the new header. From the
						// source line it takes only the article and tax IDs.
						linea_out.GenID();
						linea_out.PedidoID = pedido_out.Cabecera.ID;
						linea_out.ArticuloID = linea.ArticuloID;
						linea_out.ImpuestoID = linea.ImpuestoID;
						linea_out.Insert();
					}
					// --- DESGLOSE IVA ---
					foreach (TPedidoOutDesgloseIva item in desglose_iva)
					{
						// Each breakdown row is rebuilt with a new ID under the new order, keeping
						// the source row's rates, base and amounts.
						TPedidoOutDesgloseIva d = new TPedidoOutDesgloseIva();
						d.GenID();
						d.PedidoID = pedido_out.Cabecera.ID;
						d.IvaID = item.IvaID;
						d.PorcentajeIva = item.PorcentajeIva;
						d.PorcentajeRecargo = item.PorcentajeRecargo;
						d.BaseImponible = item.BaseImponible;
						d.ImporteIva = item.ImporteIva;
						d.ImporteRecargo = item.ImporteRecargo;
						d.ImporteTotal = item.ImporteTotal;
						d.Insert();
					}
					TApp.DB.CommitTransaction();

					res = pedido_out.Cabecera.ID;
				}
				catch (Exception exception)
				{
					TApp.DB.RollbackTransaction();
					System.Windows.Forms.MessageBox.Show(exception.Message, "Error");
				}
				System.Windows.Forms.Cursor.Current = cursor;
			}
			return res;
		}

		/// <summary>
		/// Turns an order into a new delivery note inside one transaction. The header gets a fresh
		/// ID and number, the order's date and notes, its customer and its payment terms. Each
		/// order line becomes a delivery line with every figure copied, followed by a stock update,
		/// and UpdateCabecera then fills the header totals. Returns the new ID, or 0 after a
		/// rollback and a message box.
		/// </summary>
		public static int CrearAlbaranOutFrom(TPedidoOut value)
		{
			int res = 0;
			System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
					TAlbaranOut albaran_out = new TAlbaranOut();
					TPedidoOutCabecera c = value.Cabecera;

					// Same all-or-nothing rule as CrearPedidoOutFrom. The header is inserted first
					// because the lines refer to its ID.
					TApp.DB.BeginTransaction();

					// --- CABECERA ---
					albaran_out.Cabecera.GenID();
					albaran_out.Cabecera.GenNumero();
					// The delivery note keeps the order's date rather than today's.
					albaran_out.Cabecera.Fecha = value.Cabecera.Fecha;
					albaran_out.Cabecera.Observaciones = value.Cabecera.Observaciones;
					albaran_out.Cabecera.ClienteID = c.ClienteID;
					albaran_out.Cabecera.ClienteNombre = c.ClienteNombre;
					albaran_out.Cabecera.ClienteDireccion = c.ClienteDireccion;
					albaran_out.Cabecera.ClienteLocalidad = c.ClienteLocalidad;
					albaran_out.Cabecera.ClienteProvincia = c.ClienteProvincia;
					albaran_out.Cabecera.ClienteCodigoPostal = c.ClienteCodigoPostal;
					albaran_out.Cabecera.ClienteNIF = c.ClienteNIF;
					albaran_out.Cabecera.FormaPagoID = c.FormaPagoID;
					albaran_out.Cabecera.FormaPagoDescripcion = c.FormaPagoDescripcion;
					albaran_out.Cabecera.FormaPagoVencimientos = c.FormaPagoVencimientos;
					albaran_out.Cabecera.FormaPagoIntervalo = c.FormaPagoIntervalo;
					albaran_out.Cabecera.FormaPagoVencimiento1 = c.FormaPagoVencimiento1;
					albaran_out.Cabecera.Referencia = c.Referencia;
					// Only the discount percentage is copied to the header. Its amounts are left
					// for UpdateCabecera to fill from the lines.
					albaran_out.Cabecera.PorcentajeDescuento = c.PorcentajeDescuento;
					albaran_out.Cabecera.Insert();
					// --- LINEAS ---
					foreach (TPedidoOutLinea linea in value.Lineas)
					{
						TAlbaranOutLinea linea_out = new TAlbaranOutLinea();
						linea_out.GenID();
						linea_out.AlbaranID = albaran_out.Cabecera.ID;
						linea_out.ArticuloID = linea.ArticuloID;
						linea_out.ArticuloCodigo = linea.ArticuloCodigo;
						linea_out.ArticuloDescripcion = linea.ArticuloDescripcion;
						linea_out.ArticuloPrecio = linea.ArticuloPrecio;
						linea_out.ImpuestoID = linea.ImpuestoID;
						linea_out.ImpuestoDescripcion = linea.ImpuestoDescripcion;
						linea_out.PorcentajeImpuesto = linea.PorcentajeImpuesto;
						linea_out.PorcentajeRecargo = linea.PorcentajeRecargo;
						linea_out.Descripcion = linea.Descripcion;
						linea_out.Cantidad = linea.Cantidad;
						linea_out.Precio = linea.Precio;
						linea_out.ImpuestosIncluidos = linea.ImpuestosIncluidos;
						linea_out.ImporteInicial = linea.ImporteInicial;
						linea_out.PorcentajeDescuento1 = linea.PorcentajeDescuento1;
						linea_out.ImporteDescuento1 = linea.ImporteDescuento1;
						linea_out.PorcentajeDescuento2 = linea.PorcentajeDescuento2;
						linea_out.ImporteDescuento2 = linea.ImporteDescuento2;
						linea_out.BaseImponible = linea.BaseImponible;
						linea_out.ImporteImpuesto = linea.ImporteImpuesto;
						linea_out.ImporteRecargo = linea.ImporteRecargo;
						linea_out.ImporteTotal = linea.ImporteTotal;
						// The insert comes before the stock update, and both run inside the
						// transaction. An article that appears on several lines has its stock
						// updated once for each line.
						linea_out.Insert();
						// The delivered units leave the stock, as a line entered by hand does.
						new TArticulo(linea_out.ArticuloID).UpdateStock();
					}
					// --- DESGLOSE IVA ---
					// The 1.9 schema keeps no breakdown table: the totals, like the breakdown, are
					// summed from the lines just written.
					albaran_out.ID = albaran_out.Cabecera.ID;
					// UpdateCabecera runs before the commit, so a failure while it sums the totals
					// also rolls back the header and the lines.
					albaran_out.UpdateCabecera();
					TApp.DB.CommitTransaction();

					res = albaran_out.Cabecera.ID;
				}
				catch (Exception exception)
				{
					TApp.DB.RollbackTransaction();
					System.Windows.Forms.MessageBox.Show(exception.Message, "Error");
				}
				System.Windows.Forms.Cursor.Current = cursor;
			}
			return res;
		}
	#endregion
	#endregion

	#region Bancos

		#region BANCOS

		/// <summary>
		/// The banks table uses the same reuse-or-create navigation as the other tables, with a
		/// wait cursor pushed around it.
		/// </summary>
		public static void ViewTablaBancos()
		{
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaBancos page = browser.GetPage<TTablaBancos>();
			if (page == null)
				page = new TTablaBancos();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void EditBanco(int id)
		{
			SetWaitCursor();
			using (TEditorBanco f = new TEditorBanco(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void DeleteBanco(int id)
		{
			SetWaitCursor();
			using (TBorrarBanco f = new TBorrarBanco(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		/// <summary>
		/// Returns null on cancel. Plain ShowDialog is used, so picking a bank runs no dispatch.
		/// </summary>
		public static TBanco SelectBanco()
		{
			TBanco res = null;
			SetWaitCursor();
			using (TBuscarBanco f = new TBuscarBanco())
				if (ShowDialog(f))
					res = f.GetBanco();
			RestoreCursor();
			return res;
		}


		#endregion

		//#######################################################################
		//### CUENTAS BANCARIAS ##########################################################
		//#######################################################################

		#region CUENTAS BANCARIAS

		public static void ViewTablaCuentasBancarias()
		{
			SetWaitCursor();
			TPageContainer browser = MainForm.GetBrowser();
			TTablaCuentasBancarias page = browser.GetPage<TTablaCuentasBancarias>();
			if (page == null)
				page = new TTablaCuentasBancarias();
			browser.Navigate(page);
			RestoreCursor();
		}

		public static void EditCuentaBancaria(int id)
		{
			SetWaitCursor();
			using (TEditorCuentaBancaria f = new TEditorCuentaBancaria(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}

		public static void DeleteCuentaBancaria(int id)
		{
			SetWaitCursor();
			using (TBorrarCuentaBancaria f = new TBorrarCuentaBancaria(id))
				ShowDialogAndDispatch(f);
			RestoreCursor();
		}



		#endregion

        /// <summary>
        /// Runs two modal steps: the confirmation form and, only on OK, the dispatcher form that
        /// does the recalculation. The dispatcher's own dialog result is ignored.
        /// </summary>
        public static void RecalcularFacturas()
        {
            SetWaitCursor();
            using (TConfirmarRecalculoFacturasOut f = new TConfirmarRecalculoFacturasOut())
            {
                if (ShowDialog(f))
                {
                    using (TDispatcherRecalcularFacturas df = new TDispatcherRecalcularFacturas())
                    {
                        df.ShowDialog();
                        // Success is judged only by the dispatcher's Error text being empty after
                        // it closes. Any other text is shown to the user as the message.
                        if (df.Error == "")
                            MessageBox.Show("Las facturas se han recalculado correctamente");
                        else
                            MessageBox.Show(df.Error);
                    }
                }
            }
            RestoreCursor();
        }

        /// <summary>
        /// Same confirm-then-dispatch pattern as RecalcularFacturas, applied to the provision
        /// balance.
        /// </summary>
        public static void RecalcularSaldoProvisiones()
        {
            SetWaitCursor();
            using (TConfirmarRecalculoSaldoProvisiones f = new TConfirmarRecalculoSaldoProvisiones())
            {
                if (ShowDialog(f))
                {
                    using (TDispatcherRecalcularSaldoProvisiones df = new TDispatcherRecalcularSaldoProvisiones())
                    {
                        df.ShowDialog();
                        if (df.Error == "")
                            MessageBox.Show("El saldo de provisiones se ha recalculado correctamente");
                        else
                            MessageBox.Show(df.Error);
                    }
                }
            }
            RestoreCursor();
        }

        #region STOCK

        public static void PrintStock()
        {
            // The wait cursor spans the printer dialog, and a null selection prints nothing.
            SetWaitCursor();
            TSelectPrinterInfo info = SelectPrinter();
            if (info != null)
            {
                if (info.GetToPDF())
                {
                    new TStockDocument()
                    {
                        FileName = GetTempFileName(".pdf")
                    }.SaveAndPreview();
                }
                else
                {
                    new TStockDocument()
                    {
                        // The printer path names the document Stock and sets the printer and
                        // copies in the object initializer, before Print runs. The PDF path
                        // instead gets a fresh temp name.
                        FileName = "Stock",
                        PrinterName = info.GetPrinterName(),
                        Copies = info.GetCopies()
                    }.Print();
                }
            }
            RestoreCursor();
        }

        /// <summary>
        /// Same confirm-then-dispatch pattern. The stock success message is shown only when Error
        /// is empty.
        /// </summary>
        public static void RecalcularStock()
        {
            SetWaitCursor();
            using (TConfirmarRecalcularStock f = new TConfirmarRecalcularStock())
            {
                if (ShowDialog(f))
                {
                    using (TDispatcherRecalcularStock df = new TDispatcherRecalcularStock())
                    {
                        df.ShowDialog();
                        if (df.Error == "")
                            MessageBox.Show("El stock se ha recalculado correctamente");
                        else
                            MessageBox.Show(df.Error);
                    }
                }
            }
            RestoreCursor();
        }   
        #endregion

        #region APARIENCIA

        /// <summary>
        /// ShowDialogAndDispatch lets accepted appearance changes reach the main form's dispatch. A
        /// cancel skips it.
        /// </summary>
        public static void EditarApariencia()
        {
            SetWaitCursor();
            using (TEditorApariencia f = new TEditorApariencia())
            {
                ShowDialogAndDispatch(f);
            }
            RestoreCursor();
        }
        #endregion
	#endregion
	#endregion
    }
}
