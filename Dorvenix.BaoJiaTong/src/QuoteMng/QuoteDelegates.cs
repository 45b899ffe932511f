/*
 * Event delegates passing the quote, template or custom column model involved; the two template
 * delegates share one signature.
 */
namespace Dorvenix.BaoJiaTong.QuoteMng {
    
    
    public delegate void QuoteChanged(object sender, Model.QuoteModel oQuote);
    
    public delegate void TemplateChanged(object sender, Model.TemplateModel oTemplate);
    
    public delegate void SelectionTemplateChanged(object sender, Model.TemplateModel oTemplate);
    
    public delegate void CustomChanged(object sender, Model.CustomColumnModel oColumn);
}
