using System;
using System.Linq;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Xunit;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The data layer as the program calls it, on a fresh database made from the shipped schema.
    /// </summary>
    public class DataLayerTests
    {
        private static QuoteModel NewQuote(string name, int cid, DateTime time)
        {
            return new QuoteModel { QCID = cid, QName = name, QCName = "客户", QTime = time, QTotal = 12.3456m, QProfitLv = 0.15, QSalesPrice = 15.5m, QPTime = "2024-3-9" };
        }

        [Fact]
        public void NewDatabaseIsUpgradedToVersion1()
        {
            TestDatabase.Create(upgraded: false);
            Assert.True(UpdateDataBaseHelper.CompareVersion());

            Assert.True(UpdateDataBaseHelper.UpgradeTo_1());

            Assert.False(UpdateDataBaseHelper.CompareVersion());
            Assert.Equal(1, Convert.ToInt32(AccessHelper.ExecuteScalar("select count(*) from GT_Config")));
            ConfigModel config = ConfigDA.GetConfigInfo();
            Assert.Equal(0, config.QuoteID);
            Assert.Equal("请设置企业名称", config.CCompanyName);
            Assert.Equal("请设置企业邮箱", config.CCompanyMail);
            Assert.Empty(CustomColumnDA.GetCustomColumns());
        }

        [Fact]
        public void QuoteIsAddedReadUpdatedAndDeleted()
        {
            TestDatabase.Create();
            Assert.True(QuoteDA.AddQuote(NewQuote("衬衫", 3, new DateTime(2024, 3, 5, 10, 30, 0))));
            int qid = QuoteDA.GetMaxID();

            QuoteModel quote = QuoteDA.GetQuoteByQID(qid);
            Assert.Equal("衬衫", quote.QName);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 0), quote.QTime);
            Assert.Equal(12.3456m, quote.QTotal);
            Assert.Equal(0.15, quote.QProfitLv);
            Assert.Equal("2024-3-9", quote.QPTime);

            quote.QName = "T恤";
            quote.QTotal = 99.5m;
            Assert.True(QuoteDA.UpdateQuote(quote));
            quote = QuoteDA.GetQuoteByQID(qid);
            Assert.Equal("T恤", quote.QName);
            Assert.Equal(99.5m, quote.QTotal);
            Assert.Equal(3, quote.QCID);

            Assert.True(QuoteDA.DeleteQuoteByQID(qid));
            Assert.Null(QuoteDA.GetQuoteByQID(qid));
            Assert.False(QuoteDA.DeleteQuoteByQID(qid));
        }

        [Fact]
        public void QuoteListIsPagedAndFiltered()
        {
            TestDatabase.Create();
            DateTime day = new DateTime(2024, 3, 5, 8, 0, 0);
            for (int i = 1; i <= 25; i++)
            {
                QuoteDA.AddQuote(NewQuote("Coat " + i, 7, day.AddMinutes(i)));
            }
            QuoteDA.AddQuote(NewQuote("Coat other client", 8, day));
            QuoteDA.AddQuote(NewQuote("Coat next day", 7, day.AddDays(1)));
            QuoteDA.AddQuote(NewQuote("Shirt", 7, day));
            int coat15 = QuoteDA.GetMaxID() - 13;
            CustomValueDA.AddCustomValue(new CustomValueModel { QID = coat15, CCID = 1, CValue = "XL" });
            // MainForm passes the day's bounds in this form.
            string start = "2024-3-5 00:00:00", end = "2024-3-5 23:59:00";

            Assert.Equal(25, QuoteDA.GetQuoteCount("coat", 7, start, end));
            Assert.Equal(27, QuoteDA.GetQuoteCount("", 0, start, end));
            var page2 = QuoteDA.GetAllQuotes("coat", 7, 10, 2, start, end);
            Assert.Equal(Enumerable.Range(6, 10).Reverse().Select(i => "Coat " + i), page2.Select(q => q.QName));
            Assert.Equal("XL", page2[0].CustomValueList.Single().CValue);
            Assert.Equal(27, QuoteDA.GetAllQuotes("", 0, 30, 1, start, end).Count);
        }

        [Fact]
        public void TextIsComparedWithoutRegardToCase()
        {
            TestDatabase.Create();
            RemindDA.ADD(new RemindModel { MName = "Cotton", MType = 1, MCount = 1 });
            ImgDAL.AddImg(new ImgModel { IMd5 = "ABCDEF", IName = "a.png", ITime = DateTime.Now });
            ClientDA.AddClient(new ClientModel { CName = "Dorvenix Ltd", Ctime = DateTime.Now });

            Assert.NotNull(RemindDA.GetRemindByNameAndType("COTTON", 1));
            Assert.Null(RemindDA.GetRemindByNameAndType("COTTON", 2));
            Assert.Equal(1, ImgDAL.GetImgCountByMD5("abcdef"));
            Assert.Equal(0, ImgDAL.GetImgCountByMD5(null));
            Assert.Equal("a.png", ImgDAL.GetImgByMd5("abcdef").IName);
            Assert.Single(ClientDA.GetClientsByKeyword("dorVENIX"));
            Assert.Empty(ClientDA.GetClientsByKeyword("acme"));
        }

        [Fact]
        public void NumbersKeysAndFlagsComeBackAsTheModelsParseThem()
        {
            TestDatabase.Create();
            Assert.Equal(0, ImgDAL.GetMaxID());
            Assert.Equal("kg", DicInfoDA.GetTopDicName());
            DicInfoDA.AddDic(new DicModel { DType = 1, DName = "米", DOrder = 2 });
            DicInfoDA.AddDic(new DicModel { DType = 1, DName = "码", DOrder = 1 });
            CustomColumnDA.AddCustomColumn(new CustomColumnModel { CName = "尺码", CIsShow = true, CISSearch = false, COrder = 1 });

            Assert.Equal("码", DicInfoDA.GetTopDicName());
            Assert.Equal(2, DicInfoDA.GetMaxID());
            CustomColumnModel column = CustomColumnDA.GetCustomColumnByCID(CustomColumnDA.GetMaxID());
            Assert.True(column.CIsShow);
            Assert.False(column.CISSearch);
            // Quote numbers count up from the config row's QuoteID.
            Assert.Equal(1, SystemHelper.GetNewID("QuoteID"));
            Assert.Equal(2, SystemHelper.GetNewID("QuoteID"));
            Assert.Equal(2, ConfigDA.GetConfigInfo().QuoteID);
        }

        [Fact]
        public void ReaderLeftOpenDoesNotLockOutWriters()
        {
            TestDatabase.Create();
            QuoteDA.AddQuote(NewQuote("a", 1, DateTime.Now));
            var reader = AccessHelper.ExecuteReader(" select * from GT_Quote ");
            Assert.True(reader.Read());

            Assert.True(QuoteDA.AddQuote(NewQuote("b", 1, DateTime.Now)));
            reader.Close();
            reader.Close();
            Assert.True(reader.IsClosed);
        }

        [Fact]
        public void ErrorsReachTheCaller()
        {
            TestDatabase.Create();
            Assert.ThrowsAny<Exception>(() => ExecuteSqlHelper.CheckCustomColumnTable());
            Assert.ThrowsAny<Exception>(() => AccessHelper.ExecuteReader(" select * from GT_Missing "));
            AccessHelper.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestDatabase.Create() + @"\Missing\BaoJiaTong.mdb";
            Assert.ThrowsAny<Exception>(() => QuoteDA.GetQuoteCount());
        }
    }
}
