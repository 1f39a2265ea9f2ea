/*
 * A print preview window that draws one IRenderable on screen but sends a second one to the
 * printer. The constructor rewires the print button, on Mono's ToolBar or on the standard
 * ToolStrip, to ShowDialogPrintout, which prints _printout through MyPrintDialog. ShowDialog
 * builds a card-sized, zero-margin PrintDocument rendered by _preview and then shows the base
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using GeneratorLegitymacji.Wydruk;

namespace GeneratorLegitymacji.Widok
{
    public class MyPrintPreviewDialog : PrintPreviewDialog
    {
        /// <summary>
        /// Drawn in the preview window; its CardWidth and CardHeight also set the page size.
        /// </summary>
        private IRenderable _preview;
        /// <summary>
        /// Handed to MyPrintDialog when the print button is pressed.
        /// </summary>
        private IRenderable _printout;
        public MyPrintPreviewDialog(IRenderable preview, IRenderable printout)
        {
            _preview = preview;
            _printout = printout;

            // Under Mono the tool bar is a ToolBar at Controls[0]. Its print button keeps its place
            // but loses its Tag, so Mono's own handler passes it over and this one prints _printout.
            if (this.Controls[0] is ToolBar)
            {
                ToolBar toolBar = (ToolBar)this.Controls[0];
                ToolBarButton btnDrukuj = toolBar.Buttons[0];
                btnDrukuj.Tag = null;
                toolBar.ButtonClick += (sender, e) => { if (e.Button == btnDrukuj) ShowDialogPrintout(sender, e); };
                for (int i = 3; i < 8; i++)
                    toolBar.Buttons[i].Enabled = false;
                // Skips the ToolStrip rewiring, which depends on a layout that Mono does not have.
                return;
            }

            // Relies on the standard layout, where Controls[1] is the ToolStrip and its item 0 is
            // the print button; the replacement takes that slot and icon but runs
            // ShowDialogPrintout.
            ToolStrip toolStrip = (ToolStrip)this.Controls[1];
            ToolStripButton btnDefaultPrint = (ToolStripButton)toolStrip.Items[0];
            ToolStripButton btnDialogPrint = new ToolStripButton();
            
            btnDialogPrint.Click += new EventHandler(ShowDialogPrintout);
            toolStrip.Items.Remove(btnDefaultPrint);
            toolStrip.Items.Insert(0, btnDialogPrint);
            btnDialogPrint.ImageIndex = btnDefaultPrint.ImageIndex;
            btnDialogPrint.Visible = true;

            for (int i = 3; i < 8; i++)
            {
                ((ToolStripButton)toolStrip.Items[i]).Enabled = false;
            }
        }

        public MyPrintPreviewDialog(Rewers rewers)
        {
        }

        void ShowDialogPrintout(object sender, EventArgs args)
        {
            var cd = new MyPrintDialog(_printout);

            cd.Print();
        }
        
        /// <summary>
        /// Hides the base method rather than overriding it, so this setup runs only when it is
        /// called through a MyPrintPreviewDialog reference.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            var pd = new PrintDialog();
            var doc = new PrintDocument();

            pd.AllowCurrentPage = false;
            pd.AllowSomePages = false;

            // The document and the dialog now share one PrinterSettings object, so the paper size
            // set below applies to both.
            doc.PrinterSettings = pd.PrinterSettings;
            doc.DefaultPageSettings.Margins.Left = 0;
            // PaperSize takes hundredths of an inch, so CardWidth and CardHeight are read in those
            // units.
            var paperSize = new PaperSize("Karta plastikowa", _preview.CardWidth, _preview.CardHeight);
            paperSize.RawKind = (int)PaperKind.Custom;
            doc.DefaultPageSettings.PaperSize = paperSize;
            doc.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
            doc.DefaultPageSettings.Margins.Right = 0;
            doc.DefaultPageSettings.Margins.Top = 0;
            doc.DefaultPageSettings.Margins.Bottom = 0;
            doc.DefaultPageSettings.Margins.Left = 0;
            // With this set to false, the Graphics origin is the corner of the printable area
            // rather than the margin bounds.
            doc.OriginAtMargins = false;
            doc.PrintPage += new PrintPageEventHandler(_preview.Render);
            
            Document = doc;
            this.WindowState = FormWindowState.Maximized;
            this.BringToFront();

            return base.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "MyPrintPreviewDialog";
            this.ResumeLayout(false);
        }
    }
}
