/*
 * Brings an existing Access database up to the schema this build expects. CompareVersion reads the
 * stored CSoftVersion from GT_Config and reports whether it is below CurrentDataVersion.
 * UpgradeTo_1 then creates the custom column tables, adds company and contact columns to
 * GT_Config, and writes version '1'. Running UpgradeTo_1 makes CompareVersion return false on
 * later calls, because both use the value 1.
 */
using System;
using Dorvenix.BaoJiaTong.CommonLib;
using System.Data.OleDb;
using System.Threading;

namespace Dorvenix.BaoJiaTong.DAL
{
    //对用户使用的软件的进行更新的类
    public class UpdateDataBaseHelper
    {

        /// <summary>
        /// The schema version this build expects; UpgradeTo_1 writes the same value ('1') into
        /// GT_Config.
        /// </summary>
        static int CurrentDataVersion = 1;

        /// <summary>
        /// Returns true when the stored CSoftVersion is below CurrentDataVersion. Only the first
        /// GT_Config row is read. With no rows, or a NULL CSoftVersion, the version counts as 0 and
        /// an upgrade is reported.
        /// </summary>
        public static bool CompareVersion()
        {
            // Starts at "0" so an empty table or NULL value counts as version 0.
            string softVersion = "0";

            string sql_s = " select * from GT_Config ";
            OleDbDataReader dr = AccessHelper.ExecuteReader(sql_s);

            if (dr.Read() && dr["CSoftVersion"] != DBNull.Value)
            {
                softVersion = dr["CSoftVersion"].ToString();
            }

            // The reader is closed and disposed only when it is still open; a reader that is
            // already closed is left as it is.
            if (dr != null)
            {
                if (!dr.IsClosed)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            // The stored text must parse as an integer. For example, a stored "0" against
            // CurrentDataVersion 1 gives true, and a stored "1" gives false.
            if (CurrentDataVersion > int.Parse(softVersion))
            {
                return true;
            }
            else
            {
                return false;

            }


        }//CompareVersion()


        /// <summary>
        /// 1.增加自定义名称表 2.增加自定义名称值 3.增加公司的名称 公司的传真 公司的邮箱 公司的电话
        /// 公司的地址 我的邮箱 我的分机 4.增加报价单的编号
        /// </summary>
        public static bool UpgradeTo_1()
        {
            // The outer catch only handles failures outside the per-step try blocks, mainly the
            // count query, and returns false for them.
            try
            {
                //创建存储自定义名称的
                string cmdstr = "create table [GT_CustomColumns] ( [CID] AUTOINCREMENT,[CName] VarChar(255),[Ctype] Int,[Corder] Int,[CisShow] bit,[CisDel] bit,[CISsearch] bit )";

                // Each schema statement has its own empty catch, so a statement that fails is
                // skipped and the later statements still run.
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {

                }
                // Short pauses of 200, 100 and 50 ms separate the statements.
                Thread.Sleep(200);

                //创建存储自定义名称的值的
                cmdstr = "create table [GT_CustomValues] ( [CID] AUTOINCREMENT,[QID] Int,[CCID] Int, [CValue] VarChar(255) )";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(100);



                //增加公司的名称 公司的传真 公司的邮箱 公司的电话
                //公司的地址 我的邮箱 我的分机


                cmdstr = "alter table [GT_Config] add column [CCompanyName] varchar(100)";
                // Seven text columns for company and personal contact details are added to
                // GT_Config one at a time, each in its own try block.
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);

                cmdstr = "alter table [GT_Config] add column [CCompanyFax] varchar(100)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                cmdstr = "alter table [GT_Config] add column [CcompanyMail] varchar(100)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                cmdstr = "alter table [GT_Config] add column [CcompanyTel] varchar(100)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                cmdstr = "alter table [GT_Config] add column [CcompanyAddress] varchar(255)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                cmdstr = "alter table [GT_Config] add column [CmyEMail] varchar(100)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                cmdstr = "alter table [GT_Config] add column [CmyTelSub] varchar(100)";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);
                // QuoteID is an Int column, and both branches below set it to 0.
                cmdstr = "alter table [GT_Config] add column [QuoteID] Int ";
                try
                {
                    AccessHelper.ExecuteNonQuery(cmdstr);
                }
                catch (Exception)
                {


                }
                Thread.Sleep(50);


                cmdstr = " select count(*) from GT_Config  ";
                Thread.Sleep(50);
                // An empty GT_Config gets one seeded row; otherwise every existing row is updated.
                // Either way CSoftVersion becomes '1'.
                if (Convert.ToInt32(AccessHelper.ExecuteScalar(cmdstr)) == 0)
                {
                    // Seeds the contact columns with placeholder prompts and sets QuoteID to 0.
                    cmdstr = " INSERT INTO GT_Config(CSoftVersion,CCompanyAddress,CCompanyFax,CCompanyMail,CCompanyName,CCompanyTel,CMyEMail,CMyTelSub,QuoteID) values('1','请设置企业地址','请设置企业传真','请设置企业邮箱','请设置企业名称','请设置企业电话','请设置我的邮箱','请设置我的分机',0) ";
                    try
                    {
                        AccessHelper.ExecuteNonQuery(cmdstr);

                    }
                    catch (Exception)
                    {


                    }
                }
                else
                {
                    // With no WHERE clause this sets version '1' and resets QuoteID to 0 on every
                    // row.
                    cmdstr = " UPDATE GT_Config set CSoftVersion='1',QuoteID=0 ";
                    try
                    {
                        AccessHelper.ExecuteNonQuery(cmdstr);
                    }
                    catch (Exception)
                    {


                    }
                }



                // Reached even when some or all schema steps failed, because their errors were
                // discarded.
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }//upgradeto_1

    }          //UpdateDataBaseHelper

}
