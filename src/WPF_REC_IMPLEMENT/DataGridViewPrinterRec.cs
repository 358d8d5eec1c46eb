using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace PeldeRo.Libs
{
    class DataGridViewPrinterRec
    {
        private DataGridView TheDataGridView; //The DataGridView Control which will be printed
        private PrintDocument ThePrintDocument; //The PrintDocument Control that will print the DataGridView Control
        private bool IsCenterOnPage; //Determine if the report will be printed in the Center of the Page
        private bool IsWithTitle; //Determine if the page contain Title Text
        private string TheTitleText; //The Title text, will be printed if, only if the above boolean variable is true
        private Font TheTitleFont; //The Font of the title text
        private Color TheTitleColor; //The Color of the title text
        private bool IsWithPaging; //Determine if the pages will be numbered, i.e Page 1 of 3 , or not
        private static int CurrentRow; //A static variable to hold the current row number being printed
        private static int PageNumber; //The page number which is being printed, it is a static variable
        private int PageWidth;//The Width of the Paper size used
        private int PageHeight;//The Height of the Paper size used
        private int LeftMargin;//The Left Margin that is used, in hundredths inch e.g. 1.27 CM is equal to 50 (1/100) so the left margin will be 50
        private int TopMargin;//The Top Margin that is used, in hundredths inch e.g. 1.27 CM is equal to 50 (1/100) so the Top margin will be 50
        private int RightMargin;//The Right Margin that is used, in hundredths inch e.g. 1.27 CM is equal to 50 (1/100) so the Right margin will be 50
        private int BottomMargin;//The Bottom Margin that is used, in hundredths inch e.g. 1.27 CM is equal to 50 (1/100) so the Bottom margin will be 50
        private float CurrentY;//The Current Y coordinate of the printer
        private float RowHeaderHeight; //The Row Headers height
        private List<float> RowsHeight; //Holds the all rows height (Excluding the Row Header)
        private List<float> ColumnsWidth; //Hold all columns widths
        private List<DataGridViewColumn> VisibleColumns; //The printed columns, in the order of ColumnsWidth
        private float TheDataGridViewWidth; //Hold the Total DataGridView Width

        public bool bShowPageNumbers = true;
        //This is the only constructor that should be used to print a DataGridView Control
        //aDataGridView -> The DataGridView Control you want to print
        //aPrintDocument -> The PrintDocument control that will be used to print the DataGridView Control
        //PrintCentered -> Determine if the DataGridView will be printed into the Center of the page or not
        //WithTitle -> Determine if the DataGridView will be printed with Title or not
        //TTitleText -> The Title Text that will be shown in the printing report, has no affect if WithTitle is false
        //TTitleFont -> The Title Text Font
        //TTitleColor -> The Title Text Color
        //WithPaging  -> Determine if the printed report will be with page numbers or not i.e. page 1 of 3
        //aLeftMargin -> The page's left margin in hundredths.
        //aRightMargin -> The page's right margin in hundredths.
        //aTopMargin -> The page's top margin in hundredths.
        //aBottomMargin -> The page's bottom margin in hundredths.
        public DataGridViewPrinterRec(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle, string aTitleText, Font aTitleFont, Color aTitleColor, 
            bool WithPaging, int left, int right, int top, int bottom)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;
            IsWithTitle = WithTitle;
            TheTitleText = aTitleText;
            TheTitleFont = aTitleFont;
            TheTitleColor = aTitleColor;
            IsWithPaging = WithPaging;
            PageNumber = 0;

            RowsHeight = new List<float>();
            ColumnsWidth = new List<float>();
            VisibleColumns = new List<DataGridViewColumn>();

            PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
            PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Height;

            LeftMargin = left;
            TopMargin = top;
            RightMargin = right;
            BottomMargin = bottom;

            CurrentRow = 0;
        }

        //Calculate the Rows and Columns Sizes
        private void Calculate(Graphics g, ReceiptType receiptType)
        {
            if (PageNumber == 0)
            {
                SizeF PaperSize = new SizeF();
                Font HeaderFont;
                float MaximumWidth;
                TheDataGridViewWidth = 0;

                //Calculating Each Column Width
                for (int i = 0; i < TheDataGridView.Columns.Count; i++)
                {
                    HeaderFont = TheDataGridView.ColumnHeadersDefaultCellStyle.Font == null ? TheDataGridView.DefaultCellStyle.Font : TheDataGridView.ColumnHeadersDefaultCellStyle.Font;

                    //Measuring the Column Header Text width
                    PaperSize = g.MeasureString(TheDataGridView.Columns[i].HeaderText, HeaderFont);
                    MaximumWidth = PaperSize.Width;
                    //Set the Row Header Height
                    RowHeaderHeight = PaperSize.Height;

                    //The Height of all Rows is measured here
                    //Also the Maximum Column Width will be measured here
                    for (int j = 0; j < TheDataGridView.Rows.Count; j++)
                    {

                    DataGridViewCellStyle CellStyle;
                    CellStyle = TheDataGridView.Rows[j].DefaultCellStyle.Font == null ? TheDataGridView.DefaultCellStyle : TheDataGridView.Rows[j].DefaultCellStyle;
                        
                    PaperSize = g.MeasureString("Anything", CellStyle.Font);
                    RowsHeight.Add(PaperSize.Height);//Measuring The Row Height
                    string colValue = TheDataGridView.Rows[j].Cells[i].EditedFormattedValue.ToString();
                    PaperSize = g.MeasureString(colValue?.Length > 17 ? colValue.Substring(0, 16) : colValue, CellStyle.Font);//Measuring the Cell Text width
                        if (PaperSize.Width > MaximumWidth)//if the Row's Cell width is the longest, set the column's width to the Row's cell width
                        {
                            MaximumWidth = PaperSize.Width;
                        }
                    }
                    //we have the columns widths here
                    if (TheDataGridView.Columns[i].Visible == true)
                    {
                        TheDataGridViewWidth += (float)MaximumWidth;
                        ColumnsWidth.Add(MaximumWidth);
                        VisibleColumns.Add(TheDataGridView.Columns[i]);
                    }
                }
                TheDataGridViewWidth = (float)PageWidth - 10;
            }
        }

        //This method will draw the column header, page numbers, and title
        private void DrawHeader(Graphics g)
        {
            CurrentY = TopMargin;//Set the Current Y coordinate to the starting Y coordinate in the page, ie. the top margin

            if (IsWithPaging == true)//If the printed report will be with paging, then print the page number
            {
                PageNumber++;//increments the current page number
                string PageNum = "Page " + PageNumber.ToString();
                using StringFormat PageNumFormat = new StringFormat();
                PageNumFormat.Trimming = StringTrimming.Word;
                PageNumFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                PageNumFormat.Alignment = StringAlignment.Far; //Right Alignment
                using Font PageNumFont = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point);
                RectangleF RecPageNum = new RectangleF(LeftMargin, CurrentY, (float)PageWidth - RightMargin - LeftMargin, g.MeasureString(PageNum, PageNumFont).Height);
                if (bShowPageNumbers)
                g.DrawString(PageNum, PageNumFont, Brushes.Black, RecPageNum, PageNumFormat);
                CurrentY += g.MeasureString(PageNum, PageNumFont).Height;
            }

            if (IsWithTitle == true)//If the paper contain a title then print it
            {
                using StringFormat TitleFormat = new StringFormat();
                TitleFormat.Trimming = StringTrimming.Word;
                TitleFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                if (IsCenterOnPage == true)
                    TitleFormat.Alignment = StringAlignment.Center;//The Title goes into the center of the page
                else
                    TitleFormat.Alignment = StringAlignment.Near;
                RectangleF RecTitle = new RectangleF(LeftMargin, CurrentY, (float)PageWidth - RightMargin - LeftMargin, g.MeasureString(TheTitleText, TheTitleFont).Height);
                using SolidBrush TitleBrush = new SolidBrush(TheTitleColor);
                g.DrawString(TheTitleText, TheTitleFont, TitleBrush, RecTitle, TitleFormat);
                CurrentY += g.MeasureString(TheTitleText, TheTitleFont).Height;
            }

            float ID = RightMargin;
            Color HeaderForeColor = TheDataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            if (HeaderForeColor.IsEmpty)
                HeaderForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
            using SolidBrush HeaderForeBrush = new SolidBrush(HeaderForeColor);
            Color HeaderBackColor = TheDataGridView.ColumnHeadersDefaultCellStyle.BackColor;
            if (HeaderBackColor.IsEmpty)
                HeaderBackColor = TheDataGridView.DefaultCellStyle.BackColor;
            using SolidBrush HeaderBackBrush = new SolidBrush(HeaderBackColor);
            using Pen TheLinePen = new Pen(TheDataGridView.GridColor, 1);
            Font HeaderFont = TheDataGridView.ColumnHeadersDefaultCellStyle.Font == null ? TheDataGridView.DefaultCellStyle.Font : TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
            RectangleF RecHeader = new RectangleF(RTL_X(ID, ColumnsWidth.Sum(x => x)), CurrentY, ColumnsWidth.Sum(x => x), RowHeaderHeight);
            g.FillRectangle(HeaderBackBrush, RecHeader);
            using StringFormat CellFormat = new StringFormat();
            CellFormat.Trimming = StringTrimming.Word;
            CellFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            for (int i = 0; i < ColumnsWidth.Count; i++)
            {
                float W = ColumnsWidth[i];
                CellFormat.Alignment = StringAlignment.Center;
                RectangleF CellArea = new RectangleF(RTL_X(ID, W), CurrentY, W, RowHeaderHeight);
                g.DrawString(VisibleColumns[i].HeaderText, HeaderFont, HeaderForeBrush, CellArea, CellFormat);
                if (TheDataGridView.ColumnHeadersBorderStyle != DataGridViewHeaderBorderStyle.None)
                {
                    g.DrawRectangle(TheLinePen, RTL_X(ID, W), CurrentY, W, RowHeaderHeight);
                }
                ID += W;
            }

            CurrentY += RowHeaderHeight;
        }

        private float RTL_X(float x, float width)
        {

            return (PageWidth - (x + width));

        }

        //This method will draw the rows
        private bool DrawRows(Graphics g)
        {
            using Pen TheLinePen = new Pen(TheDataGridView.GridColor, 1);
            Font RowFont;
            Color RowForeColor;
            using StringFormat CellFormat = new StringFormat();
            CellFormat.Trimming = StringTrimming.Word;
            CellFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.LineLimit;
            CellFormat.LineAlignment = StringAlignment.Center;
            CellFormat.Alignment = StringAlignment.Center;

            CurrentRow = 0;
            while (CurrentRow < TheDataGridView.Rows.Count)
            {

                RowFont = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.Font == null ? TheDataGridView.DefaultCellStyle.Font : TheDataGridView.Rows[CurrentRow].DefaultCellStyle.Font;
                RowForeColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.ForeColor;
                if (RowForeColor.IsEmpty)
                    RowForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
                SolidBrush RowForeBrush = new SolidBrush(RowForeColor);
                SolidBrush RowBackBrush;
                SolidBrush RowAlternatingBackBrush;
                Color RowBackColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.BackColor;
                if (RowBackColor.IsEmpty)
                {
                    RowBackBrush = new SolidBrush(TheDataGridView.DefaultCellStyle.BackColor);
                    RowAlternatingBackBrush = new SolidBrush(TheDataGridView.AlternatingRowsDefaultCellStyle.BackColor);
                }
                else
                {
                    RowBackBrush = new SolidBrush(RowBackColor);
                    RowAlternatingBackBrush = new SolidBrush(RowBackColor);
                }


                RectangleF RecRow;
                float ID = RightMargin;
                float RowWidth = ColumnsWidth.Sum(x => x);

                RecRow = new RectangleF(RTL_X(ID, RowWidth), CurrentY, RowWidth, RowsHeight[CurrentRow]);
                
                if (CurrentRow % 2 == 0)
                    g.FillRectangle(RowBackBrush, RecRow);
                else
                    g.FillRectangle(RowAlternatingBackBrush, RecRow);

                int i = 0;
                float W;
                while(i < ColumnsWidth.Count)
                {

                    CellFormat.Alignment = StringAlignment.Near;
                    W = ColumnsWidth[i];
                    RectangleF CellArea = new RectangleF(RTL_X(ID, W), CurrentY, W, RowsHeight[CurrentRow]);
                    string cellValue = TheDataGridView.Rows[CurrentRow].Cells[VisibleColumns[i].Index].EditedFormattedValue.ToString();
                    g.DrawString(cellValue?.Length > 17 ? cellValue.Substring(0, 15) + ".." : cellValue, RowFont, RowForeBrush, CellArea, CellFormat);
                    if(TheDataGridView.CellBorderStyle != DataGridViewCellBorderStyle.None)
                    {
                        g.DrawRectangle(TheLinePen, RTL_X(ID, W), CurrentY, W, RowsHeight[CurrentRow]);
                    }
                    ID += W;
                    i++;
                }

                CurrentY += RowsHeight[CurrentRow];
                CurrentRow++;
                RowForeBrush.Dispose();
                RowBackBrush.Dispose();
                RowAlternatingBackBrush.Dispose();
            }
            return false;
        }

        //The method that calls all other methods
        public bool DrawDataGridView(Graphics g, ReceiptType receiptType)
        {
            try
            {
                Calculate(g, receiptType);
                DrawHeader(g);
                bool bContinue = DrawRows(g);
                return bContinue;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Operation failed: " + ex.Message.ToString(), Application.ProductName + " - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
