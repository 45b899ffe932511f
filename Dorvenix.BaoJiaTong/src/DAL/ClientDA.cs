/*
 * Reads and writes rows of the GT_Client table in an Access database through OleDb, with each
 * public static method building one SQL statement, binding its values and passing both to
 * AccessHelper. Write methods report success by comparing the affected-row count AccessHelper
 * returns against what they expect. Read methods turn rows into ClientModel objects, either
 * through ClientModel.FromReader or field by field. The methods share no state: each builds its
 * own parameters and reader and closes that reader after its read loop, so they can be called in
 * any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.DAL
{
    //向数据库添加ClientStation客户管理的信息

    public class ClientDA
    {
        //向数据库中添加客户管理信息
        /// <summary>
        /// 向数据库中添加客户管理信息
        /// </summary>
        /// <param name="gT_Client">客户管理</param>
        /// <returns>填加成功返回true，失败返回false</returns>
        public static bool AddClient(ClientModel gT_Client) {
            // The column list and placeholder list use one order. The pms array and the
            // assignments below must keep that same order, because OleDb binds parameters by
            // position rather than by name.
            string sql = "INSERT INTO GT_Client(" +
                         "CAddress,CBank,CBankAccount,CClass,Ccontact,CCountry,CFaRen,CFax,CName,CPostCode,CTel,Ctime)"
                         + " values" + "(@CAddress,@CBank,@CBankAccount,@CClass,@Ccontact,@CCountry,@CFaRen,@CFax,@CName,@CPostCode,@CTel,@Ctime);";
            OleDbParameter[] pms=new OleDbParameter[]{
                new OleDbParameter("@CAddress",OleDbType.VarChar,255),
                new OleDbParameter("@CBank",OleDbType.VarChar,255),
                new OleDbParameter("@CBankAccount",OleDbType.VarChar,255),
                new OleDbParameter("@CClass",OleDbType.Integer,0),
                new OleDbParameter("@Ccontact",OleDbType.VarChar,255),
                new OleDbParameter("@CCountry",OleDbType.VarChar,50),
                new OleDbParameter("@CFaRen",OleDbType.VarChar,50),
                new OleDbParameter("@CFax",OleDbType.VarChar,30),
                new OleDbParameter("@CName",OleDbType.VarChar,255),
                new OleDbParameter("@CPostCode",OleDbType.VarChar,10),
                new OleDbParameter("@CTel",OleDbType.VarChar,30),
                new OleDbParameter("@Ctime",OleDbType.Date,8),
            };
            // index walks the array in step with the column list, so @CAddress takes slot 0 and
            // @Ctime slot 11. Adding a column means inserting it at the same position in the SQL,
            // the array and these assignments.
            int index = 0;
            pms[index++].Value = gT_Client.CAddress;
            pms[index++].Value = gT_Client.CBank;
            pms[index++].Value=gT_Client.CBankAccount;
            pms[index++].Value= gT_Client.CClass;
            pms[index++].Value= gT_Client.Ccontact;
            pms[index++].Value= gT_Client.CCountry;
            pms[index++].Value= gT_Client.CFaRen;
            pms[index++].Value= gT_Client.CFax;
            pms[index++].Value= gT_Client.CName;
            pms[index++].Value= gT_Client.CPostCode;
            pms[index++].Value= gT_Client.CTel;
            pms[index++].Value=gT_Client.Ctime;

            // Gives true when the provider reports at least one inserted row, and false when it
            // reports none.
            return AccessHelper.ExecuteNonQuery(sql, pms) > 0;

        }

        //更新数据库中客户管理信息
        /// <summary>
        /// 更新数据库中客户管理信息
        /// </summary>
        /// <param name="gT_Client">客户管理</param>
        /// <returns>更新成功返回true，失败返回false</returns>
        public static bool UpdateClient(ClientModel gT_Client)
        {
            // CID sits in the WHERE clause after every SET placeholder, so its parameter must stay
            // last in the array. Moving it would bind the key to a SET column instead.
            string sql = "UPDATE GT_Client SET "
                          + "CAddress=@CAddress,CBank=@CBank,CBankAccount=@CBankAccount,CClass=@CClass,Ccontact=@Ccontact,CCountry=@CCountry,CFaRen=@CFaRen,CFax=@CFax,"
                          + "CName=@CName,CPostCode=@CPostCode,CTel=@CTel,Ctime=@Ctime WHERE CID=@CID";
            OleDbParameter[] pms = new OleDbParameter[]{
                new OleDbParameter("@CAddress",OleDbType.VarChar,255),
                new OleDbParameter("@CBank",OleDbType.VarChar,255),
                new OleDbParameter("@CBankAccount",OleDbType.VarChar,255),
                new OleDbParameter("@CClass",OleDbType.Integer,4),
                new OleDbParameter("@Ccontact",OleDbType.VarChar,255),
                new OleDbParameter("@CCountry",OleDbType.VarChar,50),
                new OleDbParameter("@CFaRen",OleDbType.VarChar,50),
                new OleDbParameter("@CFax",OleDbType.VarChar,30),
                new OleDbParameter("@CName",OleDbType.VarChar,255),
                new OleDbParameter("@CPostCode",OleDbType.VarChar,10),
                new OleDbParameter("@CTel",OleDbType.VarChar,30),
                new OleDbParameter("@Ctime",OleDbType.Date,8),
                new OleDbParameter("@CID",OleDbType.Integer,4)
            };
            // Same positional filling as in AddClient, with CID assigned last to match the WHERE
            // placeholder.
            int index = 0;
            pms[index++].Value = gT_Client.CAddress;
            pms[index++].Value = gT_Client.CBank;
            pms[index++].Value = gT_Client.CBankAccount;
            pms[index++].Value = gT_Client.CClass;
            pms[index++].Value = gT_Client.Ccontact;
            pms[index++].Value = gT_Client.CCountry;
            pms[index++].Value = gT_Client.CFaRen;
            pms[index++].Value = gT_Client.CFax;
            pms[index++].Value = gT_Client.CName;
            pms[index++].Value = gT_Client.CPostCode;
            pms[index++].Value = gT_Client.CTel;
            pms[index++].Value = gT_Client.Ctime;
            pms[index++].Value = gT_Client.CID;

            int n = AccessHelper.ExecuteNonQuery(sql, pms);

            // Only exactly one changed row counts as success. A CID that matches no row affects 0
            // rows and yields false.
            return n == 1;
        }

        //从数据库中删除客户信息
        /// <summary>
        /// 从数据库中删除客户信息
        /// </summary>
        /// <param name="cID">客户ID</param>
        /// <returns>删除成功返回true，失败返回false</returns>
        public static bool DeleteClientByCID(int cID)
        {
            // Removes the row with this CID. An unknown CID deletes nothing, the count is 0, and
            // the method returns false.
            string sql = "DELETE FROM GT_Client WHERE CID=@CID";
            OleDbParameter pms = new OleDbParameter("@CID", OleDbType.Integer, 4);
            pms.Value = cID;

            int n = AccessHelper.ExecuteNonQuery(sql, pms);

            return n == 1;
        }

        //根据CID获取客户管理信息
        /// <summary>
        /// 根据CID获取客户管理信息
        /// </summary>
        /// <param name="cID">客户ID</param>
        /// <returns>客户管理信息</returns>
        public static ClientModel GetClientByCID(int cID)
        {
            string sql = "SELECT  * FROM GT_Client WHERE CID=@CID";
            OleDbParameter pms = new OleDbParameter("@CID", OleDbType.Integer, 4);
            pms.Value = cID;
            // The caller gets the reader back, so it must be closed here after reading.
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sql, pms);//开始执行

            ClientModel oClient = null;
            // Only the first row is read. When no row has this CID, oClient stays null and null is
            // returned, so callers must check for it.
            if (oReader.Read())
            {
                oClient = ClientModel.FromReader(oReader);
            }

            if (oReader != null || !oReader.IsClosed)
            {
                oReader.Close();
                oReader.Dispose();

            }

            return oClient;
        }


        //模糊查询客户管理信息
        /// <summary>
        /// 模糊查询客户管理信息
        /// </summary>
        /// <param name="keyword">查询关键字</param>
        /// <returns>客户管理信息列表</returns>
        public static List<ClientModel> GetClientsByKeyword(string keyword)
        {
            List<ClientModel> oClients = new List<ClientModel>();
            // The constant 1=1 lets the optional keyword clause be appended starting with and,
            // whether or not it is present.
            string sql = " SELECT * FROM GT_Client where 1=1  ";
            List<OleDbParameter> pms = new List<OleDbParameter>();
            // An empty keyword skips the filter, so every client row is returned.
            if (keyword != "")
            {
                sql += " and ( CName like @kw1 or Ccontact like @kw2  or CAddress like @kw3 or CTel like @kw4 or CFax like @kw5  or CFaRen like @kw6 or CBank like @kw7 or CBankAccount like @kw8  or Cremark like @kw9 ) ";
                // Nine separate parameters carry the same pattern because each like placeholder is
                // bound by position. For keyword ab each value is %ab%, matching rows where any of
                // the nine columns, including Cremark, contains ab anywhere.
                for (int i = 1; i <= 9; i++)
                {
                    pms.Add(new OleDbParameter("@kw" + i, "%" + keyword + "%"));
                }
            }
            // Sorting by cid descending puts the highest CID first in the returned list.
            sql += " order by cid desc ";
            ClientModel oClient = null;

            //开始执行
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sql, pms.ToArray());
            // Every matching row becomes its own ClientModel. When nothing matches, the list comes
            // back empty rather than null.
            while (oReader.Read())
            {
                oClient = ClientModel.FromReader(oReader);
                oClients.Add(oClient);
            }


            if (oReader != null || !oReader.IsClosed)
            {
                oReader.Close();
                oReader.Dispose();

            }

            return oClients;
        }


        //获取客户编辑信息
        /// <summary>
        /// 获取客户编辑信息
        /// </summary>
        /// <returns>客户编辑信息</returns>
        public static List<ClientModel> GetClientNameAndClientID()
        {
            List<ClientModel> oClients = new List<ClientModel>();
            // Only the two columns needed for a name-and-ID listing are fetched, highest CID
            // first.
            string sql = " select cid,CName from GT_Client order by CID desc ";
            //开始执行
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sql);
            while (oReader.Read())
            {
                ClientModel oClient = new ClientModel();
                // The other ClientModel fields are never set and keep their default values. The
                // cid column is converted by parsing its text form.
                oClient.CID = int.Parse(oReader["cid"].ToString());
                
                oClient.CName = oReader["CName"].ToString();
                
                oClients.Add(oClient);
            }
           
                if (oReader != null || !oReader.IsClosed)
                {
                    oReader.Close();
                    oReader.Dispose();

                }
           
            return oClients;
        }

        //获取CID的最大编号
        /// <summary>
        /// 获取CID的最大编号
        /// </summary>
        /// <returns>CID的最大编号</returns>
        public static int GetMaxID()
        {
            // Ordering by CID descending and taking the top row yields the record with the largest
            // CID. The whole row is read, although only its CID is used.
            string sql = " select top 1 * from GT_Client order by CID desc ";
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sql);
            ClientModel oClient = null;
            if (oReader.Read())
            {
                oClient = ClientModel.FromReader(oReader);
            }
            
                if (oReader != null || !oReader.IsClosed)
                {
                    oReader.Close();
                    oReader.Dispose();

                }
            // An empty table leaves oClient null, so the method returns 0. For example, with CIDs
            // 3, 7 and 12 present, it returns 12.
            if (oClient == null)
            {
                return 0;
            }
            return oClient.CID;
        }
    }
}
