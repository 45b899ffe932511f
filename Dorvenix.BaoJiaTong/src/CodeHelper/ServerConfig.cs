/*
 * Holds a server host name and port as static strings that any code can read or reassign at run
 * time; the constructor does nothing.
 */
namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class ServerConfig
    {
        /// <summary>
        /// 服务器ip
        /// </summary>
        public static string ServerIp = "quoteserver.example";

        /// <summary>
        /// 端口号
        /// </summary>
        public static string ServerPort = "80";

        public ServerConfig()
        { 
        }
    }
}
