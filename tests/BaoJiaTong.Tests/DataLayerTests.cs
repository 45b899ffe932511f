/*
 * Calls the data access classes directly, with no form, on a database built for each test. A quote
 * goes through add, read, update and delete. Failures in the database layer are checked to reach
 * the caller as exceptions rather than as quiet results.
 */
using System;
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
            // QTotal has four decimals, so the read-back check fails if a round trip rounds it.
            return new QuoteModel { QCID = cid, QName = name, QCName = "客户", QTime = time, QTotal = 12.3456m, QProfitLv = 0.15, QSalesPrice = 15.5m, QPTime = "2024-3-9" };
        }

        [Fact]
        public void QuoteIsAddedReadUpdatedAndDeleted()
        {
            TestDatabase.Create();
            Assert.True(QuoteDA.AddQuote(NewQuote("衬衫", 3, new DateTime(2024, 3, 5, 10, 30, 0))));
            // On a new database the row just added has the highest QID.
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
            // The update leaves fields that were not changed as they were, such as the client ID.
            Assert.Equal(3, quote.QCID);

            Assert.True(QuoteDA.DeleteQuoteByQID(qid));
            Assert.Null(QuoteDA.GetQuoteByQID(qid));
            // A second delete of the same QID finds no row and returns false.
            Assert.False(QuoteDA.DeleteQuoteByQID(qid));
        }

        [Fact]
        public void ErrorsReachTheCaller()
        {
            TestDatabase.Create();
            // On the upgraded schema the check passes; on the schema without the upgrade it throws
            // rather than returning.
            Assert.True(ExecuteSqlHelper.CheckCustomColumnTable());
            Assert.ThrowsAny<Exception>(() => AccessHelper.ExecuteReader(" select * from GT_Missing "));
            TestDatabase.Create(upgraded: false);
            Assert.ThrowsAny<Exception>(() => ExecuteSqlHelper.CheckCustomColumnTable());
            // Points the helper at a database file in a folder that does not exist, so opening the
            // connection fails.
            AccessHelper.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestDatabase.Create() + @"\Missing\BaoJiaTong.mdb";
            Assert.ThrowsAny<Exception>(() => QuoteDA.GetQuoteCount());
        }
    }
}
