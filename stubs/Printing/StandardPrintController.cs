// Stand-in (non-Windows builds only): System.Drawing.Printing.StandardPrintController, the
// controller QuotePreview prints with. Mono's own one hands each page a Graphics on libgdiplus's
// PostScript surface, which places text as if 1/100 inch were a point and clips away all text
// drawn into a layout rectangle, so a printed table loses its text. This one lets the page draw
// on a bitmap of the printer's resolution, as Mono's print preview does, and puts that bitmap on
// the printer's page; talking to the printer (CUPS) is left to Mono's own controller.
namespace System.Drawing.Printing
{
    public class StandardPrintController : PrintController
    {
        private readonly PrintController printer = (PrintController)Activator.CreateInstance(
            typeof(PrintController).Assembly.GetType("System.Drawing.Printing.StandardPrintController"));
        private Graphics printerGraphics;
        private Bitmap page;

        public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
        {
            printer.OnStartPrint(document, e);
        }

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            printerGraphics = printer.OnStartPage(document, e);
            PageSettings settings = e.PageSettings;
            page = new Bitmap(settings.PaperSize.Width * settings.PrinterResolution.X / 100,
                settings.PaperSize.Height * settings.PrinterResolution.Y / 100);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            g.ScaleTransform(settings.PrinterResolution.X / 100f, settings.PrinterResolution.Y / 100f);
            return g;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            e.Graphics.Dispose();
            printerGraphics.DrawImage(page, 0, 0, e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);
            page.Dispose();
            printer.OnEndPage(document, e);
        }

        public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
        {
            printer.OnEndPrint(document, e);
        }
    }
}
