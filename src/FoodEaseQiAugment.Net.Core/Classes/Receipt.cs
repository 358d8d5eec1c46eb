/*
 * Prints a restaurant order as a receipt through System.Drawing printing, as a kitchen copy, a
 * payment receipt or another ReceiptType. The constructor loads the settings table into a
 * dictionary and attaches Pd_PrintPage to a PrintDocument; Print starts the job, which raises that
 * handler. The handler moves a shared vertical cursor, lastY, down the page while the AddString,
 * AddImage, AddSeparator and AddLines helpers draw the header text. SetupThePrinting then fills a
 * throwaway DataGridView with the order items and gives it to DataGridViewPrinterRec, which draws
 * the item table. The totals below the table are placed by estimating the table's height from the
 * item count.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PeldeRo.Libs
{
    public class Receipt
    {
        PrintDocument pd;
        readonly Order order;
        private string CompanyAddress;
        private string RecMsg;
        private string Currency;
        private string Website;
        DataGridViewPrinterRec MyDataGridViewPrinter;
        private Dictionary<string, string> settings;
        readonly ReceiptType RType;
        private PaperTypeVariables typeVariables;
        /// <summary>
        /// This is a relative path, so File.Exists and Image.FromFile resolve it against the
        /// process's current directory; if the file is missing, the logo is simply skipped.
        /// </summary>
        string Logo = @"images\logo.png";
        /// <summary>
        /// Vertical drawing cursor shared by the Add* helpers: they draw at it, and only AddLines
        /// and direct increments move it. It is reset to 15 at the start of every page.
        /// </summary>
        int lastY = 15;
        Font fontTitle = new Font("Andalus",28,FontStyle.Bold);
        Font font = new Font("Arial", 12, FontStyle.Bold);
        /// <summary>
        /// Reads every settings row here; ToDictionary throws if two rows share a Name, and each of
        /// the four lookups throws KeyNotFoundException if its entry is missing. Only the "custom"
        /// and "a4" paperType values assign typeVariables; any other value leaves the struct at
        /// zeros.
        /// </summary>
        public Receipt(Order order, ReceiptType ReceiptType, string paperType = "custom")
        {
            this.order = order;
            RType = ReceiptType;
            pd = new PrintDocument();
            pd.PrintPage += Pd_PrintPage;
            using (var db = new ApplicationDbContext())
            {
                settings = db.Settings.ToDictionary(n=>n.Name,v=>v.Value);
                CompanyAddress = settings["العنوان"];
                RecMsg = settings["التحية"];
                Currency = settings["العملة"];
                Website = settings["موقع الويب"];
            }
            switch (paperType)
            {
                case "custom":
                    
                    typeVariables = new PaperTypeVariables
                    {
                        Height = 200,
                        Width = 100
                    };
                    break;
                case "a4":

                    typeVariables = new PaperTypeVariables
                    {
                        Height = new PrintDocument().DefaultPageSettings.PaperSize.Height,
                        Width = new PrintDocument().DefaultPageSettings.PaperSize.Width
                    };
                    break;

            }
           
        }


        private void Pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            try
            {
                if (Type.GetType("Mono.Runtime") != null) // Mono's printer page takes text in points and shapes in hundredths of an inch: draw both in hundredths
                {
                    ev.Graphics.PageUnit = GraphicsUnit.Point;
                    // 0.72 is the number of points in one hundredth of an inch, so a coordinate of
                    // 100 ends up at 72 points, which is one inch.
                    ev.Graphics.ScaleTransform(0.72f, 0.72f);
                }
                lastY = 15;
                Image img = null;
                using StringFormat stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                var suze = ev.Graphics.MeasureString(settings["إسم المطعم"], fontTitle);
                if (RType != ReceiptType.KitchenReceipt)
                {
                    
                   
                    if (File.Exists(Logo))
                    {
                        img = Image.FromFile(Logo);
                        AddImage(ev, img);
                        img.Dispose();
                    }
                    
                    // Reserves 50 units for the logo whether or not it was drawn, because AddImage
                    // does not move lastY.
                    lastY += 50;
                    AddString(ev, settings["إسم المطعم"], fontTitle, Brushes.Gray, 0, isCentered: true);
                    AddLines(fontTitle.Height);
                    // The address, right-aligned, and the phone, drawn from x 0, share one line
                    // because lastY does not advance between them; the date and order number below
                    // do the same.
                    AddString(ev, CompanyAddress, font, null, 0,true, false);
                    AddString(ev, settings["رقم الهاتف"], font, null, 0, false, false);
                    AddLines(font.Height );
                }
                else
                {
                    AddString(ev, "قائمة طلب التجهيز", fontTitle, null, 0, false, true);
                    AddLines(fontTitle.Height);
                }
                

                AddLines(font.Height);


                int Right = ev.MarginBounds.Right;

                AddString(ev, "التاريخ:" + order.AddedOn.ToString("dd-MM-yyyy HH:mm"), font, null, 0, true, false);
               
                AddString(ev, $"رقم الطلب:{order.SerialNo}", font); 
                 
                AddLines(font.Height + 5);
                
                AddSeparator(ev);
                AddLines(font.Height + 5);

                int left = 10;
                int right = 10;
                // The table's top margin sits two font heights below the cursor, and
                // DataGridViewPrinterRec starts its header there rather than at lastY; for
                // example, lastY 200 and font height 19 give a top of 238.
                int top = lastY + font.Height * 2;
                int bottom = 10;

                // Builds a new grid and a new DataGridViewPrinterRec on every page, so it must run
                // before MyDataGridViewPrinter is used below.
                SetupThePrinting(ref left, ref right, ref top, ref bottom);
                MyDataGridViewPrinter.bShowPageNumbers = false;
                // DrawRows returns false, and DrawDataGridView returns false on error, so
                // HasMorePages ends false and the receipt is a single page.
                ev.HasMorePages = MyDataGridViewPrinter.DrawDataGridView(ev.Graphics, RType);

                int ordercount = order.OrderItems.Count;

                if (RType != ReceiptType.KitchenReceipt)
                {

                    // The table printer keeps its own cursor, so lastY is pushed past the table by
                    // an estimate of two font heights per item plus 50; with 3 items and font
                    // height 20 this adds 170.
                    lastY += font.Height * 2 * ordercount + 50;
                    lastY += font.Height + 5;
                    AddString(ev, $"الاجمالي: {order.Total} {settings["العملة"]}", font, null, 0, true, false);
                    if (RType == ReceiptType.PaymentReceipt)
                    {
                        lastY += font.Height + 5;
                        AddString(ev, $"المدفوع: {order.Received} {settings["العملة"]}", font, Brushes.Black, 0, true, false);
                        lastY += font.Height + 5;
                        AddString(ev, $"الباقي: {order.Change} {settings["العملة"]}", font, Brushes.Black, 0, true, false);
                        lastY += font.Height + 5;
                        AddString(ev, $"الخصم: {order.Discount} {settings["العملة"]}", font, Brushes.Black, 0, true, false);
                    }
                    // The cursor advances even when there is no note, so the note's line is left
                    // blank rather than removed.
                    lastY += font.Height + 5;
                    if (!string.IsNullOrEmpty(order.Note))
                    {
                        AddString(ev, $"ملاحظة: " + order.Note, font, Brushes.Black, 0, true, false); 
                        
                    }

                    lastY += font.Height * 2;

                    SizeF suzeReceiptMessage = ev.Graphics.MeasureString(RecMsg, font);
                    AddString(ev, RecMsg, font, Brushes.Black, 0, false, true);
                }  
            }
            catch (Exception x)
            {
                // Any exception while drawing, such as a missing settings key, is shown in a
                // message box, and the page is emitted with whatever was drawn so far.
                MessageBox.Show(x.Message);
            }
        }

        bool SetupThePrinting(ref int left, ref int right, ref int top, ref int bottom)
        {
            pd.DocumentName = "";
            pd.DefaultPageSettings.Landscape = false;
            pd.DefaultPageSettings.Margins = new Margins(left, right, top, bottom);
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            dgv.Columns.Add("clName", "الاسم");
            dgv.Columns.Add("clQty", "العدد");
            // Kitchen copies get the name, the remaining quantity and the note; other receipts get
            // the name, quantity, price, discount and line amount.
            if (RType == ReceiptType.KitchenReceipt)
            {
                dgv.Columns.Add("clNote", "ملاحظة");
            }
            else
            {
                dgv.Columns.Add("clPrice", "السعر");
                dgv.Columns.Add("clDiscount", "الخصم");
                dgv.Columns.Add("clTotal", "المجموع");
            }
            foreach (OrderItem item in order.OrderItems)
            {

                // Kitchen copies skip products hidden from the kitchen and items with nothing left
                // to do, where DoneQuantity equals Qty.
                if (RType == ReceiptType.KitchenReceipt && (item.Product.HideFromKitchen == true || item.DoneQuantity == item.Qty))
                {

                    continue;
                }


                // The kitchen quantity is what remains: Qty 5 with DoneQuantity 3 prints 2.
                if (RType == ReceiptType.KitchenReceipt)
                    dgv.Rows.Add(item.ProductName, RType == ReceiptType.KitchenReceipt ? item.Qty - item.DoneQuantity : item.Qty, RType == ReceiptType.KitchenReceipt ? item.Note : null);
                else
                    dgv.Rows.Add(item.ProductName, item.Qty, item.Price, item.Discount, item.Amount);
            }
            // Centering, title and page numbering are all off; the margins are passed in the
            // constructor's left, right, top, bottom order.
            MyDataGridViewPrinter = new DataGridViewPrinterRec(dgv, pd, false, false, "", new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, false, left, right, top, bottom);
            return true;
        }
        /// <summary>
        /// pd.Print raises PrintPage, and the handler reads the order and settings that were fixed
        /// at construction.
        /// </summary>
        public void Print()
        {
            pd.Print();
        }

        private void AddImage(PrintPageEventArgs ev, Image img)
        {
            // Centers a 50-by-50 image; on a page 400 wide it starts at x 175.
            var desiredLoc = new Point(ev.PageBounds.Width / 2 - 25, lastY);
            ev.Graphics.DrawImage(img, new Rectangle(desiredLoc, new Size(50, 50)));
        }

        /// <summary>
        /// isCentered takes precedence over isRTL and ignores margin and the format; with page
        /// width 400 and text 120 wide, the text starts at x 140. With isRTL, the right-to-left
        /// format lays the text out leftward from the page's right edge plus margin.
        /// </summary>
        private void AddString(PrintPageEventArgs ev, string text, Font font, Brush brush = null, int margin = 0, bool isRTL = false, bool isCentered = false)
        {
            if (brush == null)
                brush = Brushes.Black;
            using StringFormat stringFormat = (isRTL) ? new StringFormat(StringFormatFlags.DirectionRightToLeft) : new StringFormat();
            if (isCentered)
            {
                var sze = ev.Graphics.MeasureString(text, font);
                var point = new Point((int)((ev.PageBounds.Width / 2) -  sze.Width/2), lastY);
                ev.Graphics.DrawString(text, font, brush, point);
            }
            else
            {
                ev.Graphics.DrawString(text, font, brush,(isRTL) ? ev.PageBounds.Right + margin :0 + margin,(float)lastY, stringFormat);
            }
        }

        private void AddSeparator(PrintPageEventArgs ev)
        {
            using Pen pen = new Pen(Brushes.Gray, 5);
            // Draws a 5-wide gray rule across the full page width at lastY; the cursor is not
            // moved, so callers follow it with AddLines.
            ev.Graphics.DrawLine(pen, new Point(0, lastY), new Point(ev.PageBounds.Right, lastY));
        }

        private void SetBold(bool iSbold)
        {
        }

        /// <summary>
        /// Moves the cursor down by height times count; count defaults to one line.
        /// </summary>
        private void AddLines(int height, int count = 1)
        {
            lastY += (height * count);
        }
    }
    /// <summary>
    /// Paper height and width chosen in the constructor: 200 by 100 for "custom", or the printer's
    /// default paper size for "a4".
    /// </summary>
    struct PaperTypeVariables
    {
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
