/*
 * A print block holding a name string, a value string and a FontEnum font; both strings start
 * empty, and the one-argument constructor sets only the value, so the name stays empty.
 */
namespace Dorvenix.BaoJiaTong.Printing
{
    public class NameValueField:PrintBlock
    {
        private string _Name=string.Empty;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Value=string.Empty;

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        /// <summary>
        /// No constructor sets this, so it holds FontEnum's default until assigned.
        /// </summary>
        FontEnum _Font;

        public FontEnum Font
        {
            get { return _Font; }
            set { _Font = value; }
        }
        public NameValueField(string sName, string sValue)
        {
            _Name = sName;
            _Value = sValue;
        }
        public NameValueField(string sValue)
        {
            _Value = sValue;
        }
    }
}
