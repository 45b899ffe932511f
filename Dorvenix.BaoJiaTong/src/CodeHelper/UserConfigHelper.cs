/*
 * Holds a user's login settings as public fields and saves them as XML through XmlSerializer,
 * which writes each public field of the class. Save(string) creates or truncates the file and
 * passes the stream to Save(Stream). FromFile opens the file and passes it to FromStream,
 * returning null if the file is missing or cannot be read or parsed. DecryptPassword turns the
 * stored userPassWord back into plain text through SecurityHelper.
 */
using System;

using System.Xml.Serialization;
using System.IO;
using Dorvenix.BaoJiaTong.CommonLib;


namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class UserConfigHelper
    {

        #region "自定义方法"

        public string DecryptPassword()
        {
            try
            {
                // Any exception from decryption is caught and returned as an empty string, so
                // callers cannot tell a failed decrypt from an empty password.
                return SecurityHelper.CodeDecrypt(userPassWord);
            }
            catch( Exception )
            {                
                return "";
            }
        }

        public void Save( String sFileName )
        {
            // FileMode.Create truncates an existing file, so the new XML replaces the old
            // contents; the using block closes the stream after writing.
            using( Stream oStream = new FileStream( sFileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite ) )
            {
                Save( oStream );
            }
        }

        public void Save( Stream oStream )
        {
            XmlSerializer oSerializer = new XmlSerializer( typeof( UserConfigHelper ) );
            oSerializer.Serialize( oStream, this );
        }

        public static UserConfigHelper FromStream( Stream oStream )
        {
            XmlSerializer oSerialzer = new XmlSerializer( typeof( UserConfigHelper ) );
            return (UserConfigHelper)oSerialzer.Deserialize( oStream );
        }

        public static UserConfigHelper FromFile( string sFileName )
        {
            // A missing file and any read or deserialization error both return null, so callers
            // must handle null and fall back to defaults.
            if( !File.Exists( sFileName ) )
            {
                return null;
            }
            try
            {
                using( Stream oStream = new FileStream( sFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
                {
                    return FromStream( oStream );
                }
            }
            catch
            {

            }

            return null;
        }   

        #endregion "自定义方法"

        #region "属性"

        /// <summary>
        /// These are public fields, and XmlSerializer writes each one as an element named after the
        /// field; renaming a field means older files no longer fill it.
        /// </summary>
        public string userName = string.Empty;
        public string userPassWord = string.Empty;
        
        public bool userIsSavePassword = false;
        public bool userIsAutoLogin = false;
        public bool userIsClose = false;
        public string updateAddress = "http://update.example/upgrade/version.xml";

        #endregion "属性"


    }

}
