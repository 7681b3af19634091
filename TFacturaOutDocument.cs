/*
 * Lays out one outgoing invoice as a paged document whose FileName ends in .pdf, by overriding
 * TDocument's page hooks with fixed coordinates. The constructor loads the invoice, its tax
 * breakdown and the file name. PrintTemplate draws the fixed letterhead. PrintHeader draws the
 * invoice data and an empty item grid, then sets the Top and Bottom fields to the grid's interior.
 * PrintBody fills rows from Lineas starting at Index, and PrintFooter prints totals only once no
 * lines remain. Index, Top and Bottom are shared, so PrintHeader must run before PrintBody on each
 * page, and GetDetailsBottom reserves the same height that PrintFooter uses for totals.
 */
using System;
using System.Drawing;

namespace fentaNix
{
    class TFacturaOutDocument : TDocument
    {
        /// <summary>
        /// Invoice key passed to the constructor; Init copies it onto Factura before any invoice
        /// data is read.
        /// </summary>
        int ID;
        /// <summary>
        /// The invoice whose Cabecera feeds the header and totals and whose Lineas feed the body
        /// rows. It is created at field initialisation, so it exists before Init assigns its ID.
        /// </summary>
        TFacturaOut Factura = new TFacturaOut();
        /// <summary>
        /// Per-rate tax breakdown built once in Init. Its Count chooses between single-rate labels
        /// and the multi-row breakdown table in the footer. A Count above 1 also enlarges the space
        /// GetDetailsBottom reserves.
        /// </summary>
        TFacturaOutImpuestoDesgloseItemList Desglose;
        /// <summary>
        /// Filled by Select only when the invoice header carries a nonzero ChildID; otherwise it
        /// stays as constructed.
        /// </summary>
        TFacturaOutCabecera Child = new TFacturaOutCabecera();
        TSettings Settings = new TSettings();
        
        /// <summary>
        /// Position in Factura.Lineas of the next line to print. It only moves forward, in
        /// PrintBody, and keeps its value across pages, so AllowPrintPage and IsLastPage both
        /// follow from it.
        /// </summary>
        int Index=0;
        /// <summary>
        /// Vertical cursor for the current page. PrintHeader moves it down through the header and
        /// leaves it 1 unit inside the top of the item grid; PrintBody then advances it row by row.
        /// </summary>
        float Top=0;
        /// <summary>
        /// Lower limit for body rows, set by PrintHeader to 1 unit above the grid's bottom line;
        /// the initial 200 is replaced before PrintBody reads it. PrintFooter then reuses this
        /// field as an upward cursor for the totals, starting from 264.
        /// </summary>
        float Bottom=200;
        /// <summary>
        /// Gap added below each body row, in the same units as every coordinate here.
        /// </summary>
        float Incremento=1;
        
        /// <summary>
        /// All invoice data is loaded here through Init; none of the printing overrides reload it.
        /// </summary>
        public TFacturaOutDocument(int id)
        {
            ID=id;
            Init();
        }
        private void Init()
        {
            // ID is assigned first, because every following step reads data from Factura.
            Factura.ID=ID;
            // Select is skipped when ChildID is 0.
            if(Factura.Cabecera.ChildID!=0)Child.Select(Factura.Cabecera.ChildID);
            Settings.Select();
            
            // The breakdown is computed once and kept for every footer; both GetDetailsBottom and
            // PrintFooter branch on its Count.
            Desglose=new TFacturaOutImpuestoDesglose().GetDesglose(Factura);
            
            // Example: an invoice whose GetNumeroString returns A-12 gets the name
            // Factura_A-12.pdf.
            FileName="Factura_"+Factura.Cabecera.GetNumeroString()+".pdf";
        }
        
        /// <summary>
        /// True while some line remains unprinted. With an empty Lineas list it is false from the
        /// start, so IsLastPage is true straight away.
        /// </summary>
        protected override bool AllowPrintPage()
        {
            return Index<Factura.Lineas.Count;
        }
        /// <summary>
        /// Draws the fixed letterhead: an optional logo, the issuer details, a rule at y=39, the
        /// FACTURA title and the vertical registry text. Nothing here reads the invoice or the
        /// Index, Top and Bottom fields.
        /// </summary>
        protected override void PrintTemplate()
        {
            TDocumentText pText=new TDocumentText(this);
            TDocumentLine pLine=new TDocumentLine(this);
            TDocumentRectangle pRectangle=new TDocumentRectangle(this);
            TDocumentImage pImage=new TDocumentImage(this);

            // When GetLogo returns null, no image is drawn and _LogoWidth stays 0, so the issuer
            // text starts at x=5. With a logo it starts at 5+41=46.
            float _LogoWidth=0;
            Bitmap bmp=TApp.GetLogo();
            if(bmp!=null)
            {
                pImage.Top=5;
                pImage.Left=5;
                pImage.Width=40;
                pImage.Height=33;
                pImage.Bitmap=bmp;
                pImage.Paint();
                
                // Logo width plus a 1-unit gap; every issuer text line below is shifted right by
                // this amount.
                _LogoWidth=pImage.Width+1;
                // The bitmap is disposed right after painting, so each PrintTemplate call takes a
                // new one from TApp.GetLogo.
                bmp.Dispose();
            }

            // Issuer lines sit at Top 5, 10, 14, 18, 22, 26, 30 and 34, so the larger bold first
            // line gets a 5-unit step and the rest get 4.
            pText.Left=5+_LogoWidth;
            pText.Top=5;
            pText.FontSize=14;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content=TApp.GetNombreFiscal();
            pText.Paint(true);
            // Inicializar runs between blocks. The following blocks set only Left, Top and
            // Content, so they rely on it for every other property, such as the first block's
            // 14-point bold.
            pText.Inicializar();
            
            pText.Left=5+_LogoWidth;
            pText.Top=10;
            pText.Content="NIF: "+TApp.GetNIF();
            pText.Paint(true);
            pText.Inicializar();
            
            pText.Left=5+_LogoWidth;
            pText.Top=14;
            pText.Content=TApp.GetDireccionFiscal();
            pText.Paint(true);
            pText.Inicializar();
            
            pText.Left=5+_LogoWidth;
            pText.Top=18;
            pText.Content=TApp.GetCodigoPostalFiscal()+" "+TApp.GetLocalidadFiscal();
            pText.Paint(true);
            pText.Inicializar();
            
            pText.Left=5+_LogoWidth;
            pText.Top=22;
            pText.Content=TApp.GetProvinciaFiscal();
            pText.Paint(true);
            pText.Inicializar();

            pText.Left=5+_LogoWidth;
            pText.Top=26;
            pText.Content=TApp.GetTelefonoFiscal();
            pText.Paint(true);
            pText.Inicializar();
            
            pText.Left=5+_LogoWidth;
            pText.Top=30;
            pText.Content=TApp.GetEMailFiscal();
            pText.Paint(true);
            pText.Inicializar();

            pText.Left=5+_LogoWidth;
            pText.Top=34;
            pText.Content=TApp.GetWebFiscal();
            pText.Paint(true);
            
            // Rule from x=5 to x=205 sits between the last issuer line at 34 and the header, which
            // starts at 40.
            pLine.X1=5;
            pLine.Y1=39;
            pLine.X2=205;
            pLine.Y2=39;
            pLine.Thickness=1;
            pLine.Paint();
            
            pText.Inicializar();
            // A 100-wide, right-aligned box from x=105 to 205 puts the title flush with the rule's
            // right end, level with the lower issuer lines.
            pText.Left=105;
            pText.Top=31.5f;
            pText.Width=100;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Style=TDocumentTextStyle.Bold;
            pText.FontSize=18;
            pText.Content="FACTURA";
            pText.Paint(true);
            
            pText.Inicializar();
            // Registry data is drawn with Vertical set, grey, 7-point and centred in a 297-unit
            // Width starting at Left 0.
            pText.Vertical=true;
            pText.Top=1;
            pText.Left=0;
            pText.Width=297;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Center;
            pText.ForeColor=Color.Gray;
            pText.FontSize=7;
            pText.Content=TApp.GetDatosRegistrales();
            pText.Paint(true);
        }
        /// <summary>
        /// Draws the invoice data and the empty item grid, then fixes Top and Bottom for PrintBody.
        /// After each value, Top becomes that value's painted Bottom plus 1, so a wrapped client
        /// name pushes everything below it down.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText pText=new TDocumentText(this);
            TDocumentLine pLine=new TDocumentLine(this);
            // Starts 1 unit below the letterhead rule drawn by PrintTemplate at y=39.
            Top=40;
            
            pText.Inicializar();
            pText.Left=5;
            pText.Top=Top;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content="FECHA :";
            pText.Paint(true);

            pText.Inicializar();
            pText.Left=19;
            pText.Top=Top;
            pText.Content=TApp.AsString(Factura.Cabecera.Fecha);
            pText.Paint(true);

            // Rows follow each value's actual painted Bottom, not a fixed step.
            Top=pText.Bottom+1;


            pText.Inicializar();
            pText.Left=5;
            pText.Top=Top;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content="NÚMERO :";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=22;
            pText.Top=Top;
            pText.Content=Factura.Cabecera.GetNumeroString();
            pText.Paint(true);

            Top=pText.Bottom+1;
            
            pText.Inicializar();
            pText.Left=5;
            pText.Top=Top;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content="CLIENTE :";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=22;
            pText.Width=150;
            pText.Top=Top;
            pText.Content=Factura.Cabecera.GetClienteString();
            // The client text wraps within 150 units and may take several lines; Top then follows
            // its last line.
            pText.Wrap=true;
            pText.Paint(true);

            Top=pText.Bottom+1;
            
            // Skipped when Observaciones equals the empty string. Inicializar is not called in
            // this block, so the 150 Width left over from the client value still applies. Wrap is
            // turned off, so the observations stay on one line.
            if(Factura.Cabecera.Observaciones!=""){
                pText.Left=5;
                pText.Top=Top;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                pText.Style=TDocumentTextStyle.Bold;
                pText.Wrap=false;
                pText.Content="OBSERVACIONES";
                pText.Paint(true);

                // No gap between the OBSERVACIONES label and its text; the 1-unit gap is added
                // only after the text.
                Top=pText.Bottom;

                pText.Left=5;
                pText.Top=Top;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                pText.Style=TDocumentTextStyle.Regular;
                pText.Wrap=false;
                pText.Content=Factura.Cabecera.Observaciones;
                pText.Paint(true);
                
                Top=pText.Bottom+1;
            }
            
            pLine.Inicializar();
            pLine.X1=5;
            pLine.Y1=Top;
            pLine.X2=205;
            pLine.Y2=Top;
            pLine.Thickness=1;
            pLine.Paint();
            
            // One unit below the rule before the column titles.
            Top++;
            
            // Column titles occupy x ranges 5–30, 30–120, 120–135, 135–155, 155–165, 165–185 and
            // 185–205. The vertical lines below use exactly these boundaries, and PrintBody insets
            // each cell by 1.
            pText.Inicializar();
            pText.Left=5;
            pText.Top=Top;
            pText.Width=25;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content="COD";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=30;
            pText.Top=Top;
            pText.Width=90;
            pText.Style=TDocumentTextStyle.Bold;
            pText.Content="DESCRIPCIÓN";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=120;
            pText.Top=Top;
            pText.Width=15;
            pText.Style=TDocumentTextStyle.Bold;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Content="CANT";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=135;
            pText.Top=Top;
            pText.Width=20;
            pText.Style=TDocumentTextStyle.Bold;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Content="PRECIO";
            pText.Paint(true);

            pText.Inicializar();
            pText.Left=155;
            pText.Top=Top;
            pText.Width=10;
            pText.Style=TDocumentTextStyle.Bold;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Content="DTO";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=165;
            pText.Top=Top;
            pText.Width=20;
            pText.Style=TDocumentTextStyle.Bold;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Content="IVA";
            pText.Paint(true);
            
            pText.Inicializar();
            pText.Left=185;
            pText.Top=Top;
            pText.Width=20;
            pText.Style=TDocumentTextStyle.Bold;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
            pText.Content="TOTAL";
            pText.Paint(true);
            
            Top=pText.Bottom+1;
            
            pLine.Inicializar();
            pLine.X1=5;
            pLine.Y1=Top;
            pLine.X2=205;
            pLine.Y2=Top;
            pLine.Thickness=1;
            pLine.Paint();

            // The grid runs from just under the titles down to GetDetailsBottom, which depends on
            // which totals the footer will print. The grid therefore has the same height on every
            // page, including pages that show no totals.
            float _DetailsTop=Top;
            float _DetailsBottom=GetDetailsBottom();
            
            // Eight vertical lines at the column boundaries, then a closing line along the bottom.
            pLine.Inicializar();
            pLine.X1=5;
            pLine.Y1=_DetailsTop;
            pLine.X2=5;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=30;
            pLine.Y1=_DetailsTop;
            pLine.X2=30;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=120;
            pLine.Y1=_DetailsTop;
            pLine.X2=120;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=135;
            pLine.Y1=_DetailsTop;
            pLine.X2=135;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=155;
            pLine.Y1=_DetailsTop;
            pLine.X2=155;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=165;
            pLine.Y1=_DetailsTop;
            pLine.X2=165;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=185;
            pLine.Y1=_DetailsTop;
            pLine.X2=185;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=205;
            pLine.Y1=_DetailsTop;
            pLine.X2=205;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();
            
            pLine.Inicializar();
            pLine.X1=5;
            pLine.Y1=_DetailsBottom;
            pLine.X2=205;
            pLine.Y2=_DetailsBottom;
            pLine.Thickness=1;
            pLine.Paint();


            // One unit inside the grid's top and bottom lines, so body rows never touch the rules.
            // PrintBody bounds its rows by these values; without this step it would use Bottom as
            // PrintFooter left it on the previous page, or the initial 200.
            Top=_DetailsTop+1;
            Bottom=_DetailsBottom-1;
        }
        /// <summary>
        /// Fills the grid with rows from Lineas, starting at Index. Each row's height comes from
        /// its wrapped description. A row that would reach Bottom is neither painted nor counted,
        /// so the same line becomes the first row of the next page.
        /// </summary>
        protected override void PrintBody()
        {
           
            // This initial 4 is overwritten in every iteration before it is used.
            float _Height=4;
            TDocumentText pText=new TDocumentText(this);

            // Stops on whichever comes first: the list runs out, or the cursor reaches Bottom.
            while(AllowPrintDetailLine()){
                TFacturaOutLinea linea=Factura.Lineas[Index];

                // The cell object is reused without Inicializar, so every column explicitly sets
                // Top, Left, Width, Height, FontSize, alignment and Wrap.
                pText.Top=Top;
                pText.Left=31;
                pText.Width=88;
                pText.Height=0;
                pText.FontSize=7;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                pText.Content=linea.Descripcion;

                pText.Wrap=true;
                // This call with false supplies pText.Bottom for the wrapped description, so the
                // fit test below can run before Paint(true) is issued.
                pText.Paint(false);

                // Row height comes from the description alone; the other columns are single-line
                // with Wrap off.
                _Height=pText.Bottom-pText.Top;

                // Strict comparison: a row ending exactly at Bottom does not fit. Example: with
                // Top 100 and Bottom 200, a description measuring 9 ends at 109, fits, and Top
                // becomes 109+1=110.
                if(pText.Bottom<Bottom)
                {
                    pText.Paint(true);

                    pText.Top=Top;
                    pText.Left=6;
                    pText.Width=23;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                    pText.Content=linea.ArticuloCodigo;

                    pText.Wrap=false;
                    pText.Paint(true);
                    
                    pText.Top=Top;
                    pText.Left=121;
                    pText.Width=13;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Content=TDecimalManager.AsDecimalString2(linea.Cantidad);

                    pText.Wrap=false;
                    pText.Paint(true);
                    
                    pText.Top=Top;
                    pText.Left=136;
                    pText.Width=18;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Content=TMonedaManager.AsMonedaString(linea.GetPVP());

                    pText.Wrap=false;
                    pText.Paint(true);

                    pText.Top=Top;
                    pText.Left=156;
                    pText.Width=8;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Content=TPorcentajeManager.AsPorcentajeString(linea.GetPorcentajeDescuento());

                    pText.Wrap=false;
                    pText.Paint(true);

                    pText.Top=Top;
                    pText.Left=166;
                    pText.Width=18;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Content=linea.GetPorcentajeImpuestoString();

                    pText.Wrap=false;
                    pText.Paint(true);
                    
                    pText.Top=Top;
                    pText.Left=186;
                    pText.Width=18;
                    pText.Height=0;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Content=TMonedaManager.AsMonedaString(linea.ImporteTotal);

                    pText.Wrap=false;
                    pText.Paint(true);
                    
                    // Index moves only when the row was actually painted.
                    Index++;
                }
                // Top advances even when the row did not fit. Its Bottom was not below Bottom, so
                // Top passes Bottom, AllowPrintDetailLine ends the loop, and the line is retried
                // on the next page.
                Top+=_Height+Incremento;
            }
        }
        /// <summary>
        /// On every page, draws a rule at y=269 and the legal text beneath it. On the last page it
        /// then prints a stack of totals growing upward from 264; on other pages it prints a note
        /// pointing to the last page.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText pText=new TDocumentText(this);
            TDocumentLine pLine=new TDocumentLine(this);
            
            // Captured before Bottom is overwritten. Bottom still holds the grid's inner bottom
            // from PrintHeader, so this point is 2 units below the grid's bottom line, where the
            // note for non-final pages goes.
            float _BottomRequerid=Bottom+3;
            // From here on, Bottom is the top of the next totals row. Each row is 5 high and the
            // stack moves upward, with the first row just above the rule at 269. PrintHeader sets
            // Bottom again for the next page.
            Bottom=264;

            pLine.X1=5;
            pLine.Y1=269;
            pLine.X2=205;
            pLine.Y2=269;
            pLine.Paint();
            
            pText.Left=5;
            pText.Top=270;
            pText.Width=200;
            pText.Height=15;
            pText.FontSize=6;
            pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
            pText.Content=TApp.GetTextoLPD();
            pText.Paint(true);
            
            // Reads Index, so it is true on the page whose body printed the final line.
            if(IsLastPage()){
                
                // Rows stack bottom-up in this order: total to pay and provision, total amount,
                // suplidos, IRPF, surcharge, tax, taxable base. Each optional row is skipped when
                // its amount is exactly 0. GetDetailsBottom applies the same tests, so the stack
                // stays below the grid.
                if(Factura.Cabecera.ImporteProvision!=0){
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="TOTAL A PAGAR";
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.TotalPagar);
                    pText.Paint(true);
                    // Move up 5 for the next row.
                    Bottom=Bottom-5;
                    
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="PROVISIÓN";
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteProvision);
                    pText.Paint(true);
                    Bottom=Bottom-5;
                }
                pText.Left=145;
                pText.Top=Bottom;
                pText.Width=30;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                pText.Style=TDocumentTextStyle.Bold;
                pText.Content="IMPORTE TOTAL";
                pText.Paint(true);
                
                pText.Left=175;
                pText.Top=Bottom;
                pText.Width=30;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                pText.Style=TDocumentTextStyle.Regular;
                pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteTotal);
                pText.Paint(true);
                Bottom=Bottom-5;
                
                if(Factura.Cabecera.ImporteSuplidos!=0){
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="SUPLIDOS";
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteSuplidos);
                    pText.Paint(true);
                    Bottom=Bottom-5;
                }
                
                if(Factura.Cabecera.ImporteIRPF!=0){
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    // The label carries the IRPF percentage from the header.
                    pText.Content="I.R.P.F."+TPorcentajeManager.AsPorcentajeString(Factura.Cabecera.PorcentajeIRPF);
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    // Printed negated, so a positive stored IRPF amount shows as a deduction.
                    pText.Content=TMonedaManager.AsMonedaString(-Factura.Cabecera.ImporteIRPF);
                    pText.Paint(true);
                    Bottom=Bottom-5;
                }
                
                if(Factura.Cabecera.ImporteRecargo!=0){
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    // With exactly one tax rate, the label is that rate's surcharge percentage;
                    // otherwise it is a generic total label. GetImpuestoUnico is reached only when
                    // Count is 1.
                    pText.Content=Desglose.Count==1 ? TPorcentajeManager.AsPorcentajeString( Desglose.GetImpuestoUnico().Recargo ) : "TOTAL R.E.";
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteRecargo);
                    pText.Paint(true);
                    Bottom=Bottom-5;
                }
                
                if(Factura.Cabecera.ImporteImpuesto!=0){
                    pText.Left=145;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    // Same rule as the surcharge label: the single rate's percentage after IVA, or
                    // TOTAL IVA when there are several rates.
                    pText.Content=Desglose.Count==1 ? "IVA "+TPorcentajeManager.AsPorcentajeString(Desglose.GetImpuestoUnico().Porcentaje):"TOTAL IVA";
                    pText.Paint(true);
                    
                    pText.Left=175;
                    pText.Top=Bottom;
                    pText.Width=30;
                    pText.FontSize=9;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Regular;
                    pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteImpuesto);
                    pText.Paint(true);
                    Bottom=Bottom-5;
                }
                
                pText.Left=145;
                pText.Top=Bottom;
                pText.Width=30;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                pText.Style=TDocumentTextStyle.Bold;
                pText.Content="BASE IMPONIBLE";
                pText.Paint(true);
                
                pText.Left=175;
                pText.Top=Bottom;
                pText.Width=30;
                pText.FontSize=9;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                pText.Style=TDocumentTextStyle.Regular;
                pText.Content=TMonedaManager.AsMonedaString(Factura.Cabecera.BaseImponible);
                // Bottom is not decremented after this row; the breakdown below positions itself
                // from this text's Top instead.
                pText.Paint(true);
                
                
                
                // A breakdown table is drawn only with more than one tax rate. Example with two
                // rates and no surcharge, with BASE IMPONIBLE at 254: the rule goes at 253, the
                // rows at 249 and 246, and the column titles at 243.
                if(Desglose.Count>1)
                {
                    Bottom=pText.Top-1;
                    pLine.X1=5;
                    pLine.Y1=Bottom;
                    pLine.X2=205;
                    pLine.Y2=Bottom;
                    pLine.Paint();
                    
                    Bottom=Bottom-4;
                    
                    float _Left=185;
                    
                    // Columns run right to left from x=185 in steps of 20: total, surcharge (only
                    // when the invoice has any), tax amount, base, and then the left-aligned tax
                    // type. The first item sits just above the rule.
                    foreach(TFacturaOutImpuestoDesgloseItem item in Desglose)
                    {
                        _Left=185;
                        pText.Left=_Left;
                        pText.Top=Bottom;
                        pText.Width=20;
                        pText.FontSize=7;
                        pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                        pText.Style=TDocumentTextStyle.Regular;
                        pText.Content=TMonedaManager.AsMonedaString(item.ImporteTotal);
                        pText.Paint(true);
                        
                        // Whether to show the surcharge column depends on the invoice total, not
                        // on each item, so every row and the title row stay aligned.
                        if(Factura.Cabecera.ImporteRecargo!=0){
                            _Left=_Left-20;
                            pText.Left=_Left;
                            pText.Top=Bottom;
                            pText.Width=20;
                            pText.FontSize=7;
                            pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                            pText.Style=TDocumentTextStyle.Regular;
                            pText.Content=TMonedaManager.AsMonedaString(item.ImporteRecargo);
                            pText.Paint(true);
                        }
                        
                        
                        _Left=_Left-20;
                        pText.Left=_Left;
                        pText.Top=Bottom;
                        pText.Width=20;
                        pText.FontSize=7;
                        pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                        pText.Style=TDocumentTextStyle.Regular;
                        pText.Content=TMonedaManager.AsMonedaString(item.ImporteImpuesto);
                        pText.Paint(true);
                        
                        _Left=_Left-20;
                        pText.Left=_Left;
                        pText.Top=Bottom;
                        pText.Width=20;
                        pText.FontSize=7;
                        pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                        pText.Style=TDocumentTextStyle.Regular;
                        pText.Content=TMonedaManager.AsMonedaString(item.BaseImponible);
                        pText.Paint(true);
                        
                        _Left=_Left-20;
                        pText.Left=_Left;
                        pText.Top=Bottom;
                        pText.Width=20;
                        pText.FontSize=7;
                        pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                        pText.Style=TDocumentTextStyle.Regular;
                        pText.Content=item.TipoImpuesto.GetString();
                        pText.Paint(true);
                        
                        Bottom=Bottom-3;
                    }
                    
                    // Title row at the Bottom left by the last item, using the same column steps
                    // as the rows.
                    _Left=185;
                    pText.Left=_Left;
                    pText.Top=Bottom;
                    pText.Width=20;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="TOTAL";
                    pText.Paint(true);
                    
                    if(Factura.Cabecera.ImporteRecargo!=0){
                        _Left=_Left-20;
                        pText.Left=_Left;
                        pText.Top=Bottom;
                        pText.Width=20;
                        pText.FontSize=7;
                        pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                        pText.Style=TDocumentTextStyle.Bold;
                        pText.Content="R.E.";
                        pText.Paint(true);
                    }
                    
                    _Left=_Left-20;
                    pText.Left=_Left;
                    pText.Top=Bottom;
                    pText.Width=20;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="IMPORTE";
                    pText.Paint(true);
                    
                    _Left=_Left-20;
                    pText.Left=_Left;
                    pText.Top=Bottom;
                    pText.Width=20;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Right;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="B.IMPONIBLE";
                    pText.Paint(true);
                    
                    _Left=_Left-20;
                    pText.Left=_Left;
                    pText.Top=Bottom;
                    pText.Width=20;
                    pText.FontSize=7;
                    pText.HorizontalAlignment=TDocumentTextHAlignment.Left;
                    pText.Style=TDocumentTextStyle.Bold;
                    pText.Content="IVA";
                    pText.Paint(true);
                }
                
                
            }else{
                // Non-final page: a centred note at _BottomRequerid takes the place of the totals.
                pText.Left=5;
                pText.Top=_BottomRequerid;
                pText.Width=200;
                pText.HorizontalAlignment=TDocumentTextHAlignment.Center;
                pText.Style=TDocumentTextStyle.Bold;
                pText.Content="Los totales se mostrarán en la última página";
                pText.Paint(true);
            }
        }
        /// <summary>
        /// True once every line has been printed. It depends on Index, so its value changes while
        /// PrintBody runs.
        /// </summary>
        protected override bool IsLastPage()
        {
            return !AllowPrintPage();
        }
        /// <summary>
        /// Finds the grid's bottom y by subtracting from the footer rule at 269 the height
        /// PrintFooter will use for totals, under the same conditions. Example: only tax nonzero,
        /// one rate gives 269-5-5-6=253. Adding a surcharge and a second rate gives
        /// 269-5-5-5-6-5-2*3=237.
        /// </summary>
        public float GetDetailsBottom()
        {
            float result=269;
            
            // Provision adds two rows: TOTAL A PAGAR and PROVISIÓN.
            if(Factura.Cabecera.ImporteProvision!=0)result=result-10;
            // IMPORTE TOTAL row, which the footer prints on every last page.
            result=result-5;
            if(Factura.Cabecera.ImporteSuplidos!=0)result=result-5;
            if(Factura.Cabecera.ImporteIRPF!=0)result=result-5;
            if(Factura.Cabecera.ImporteRecargo!=0)result=result-5;
            if(Factura.Cabecera.ImporteImpuesto!=0)result=result-5;
            // BASE IMPONIBLE row plus a 1-unit gap above it.
            result=result-6;
            // With several rates, this reserves 5 for the rule offset and 3 for each item row,
            // matching the footer's Bottom-4 and Bottom-3 steps. The grid then ends 1 unit above
            // the breakdown titles.
            if(Desglose.Count>1)result=result-5-(Desglose.Count*3);

            return result;
        }
        /// <summary>
        /// Loop condition for PrintBody rows: a line must remain and the cursor must still be above
        /// Bottom.
        /// </summary>
        private bool AllowPrintDetailLine()
        {
            return AllowPrintPage() && (Top < Bottom);
        }
    }
}
