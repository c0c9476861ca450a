/*
 * Checks that GoodFreight maps a freight-template row. A helper fixes every column except the six
 * first/add terms, so tests can vary only those terms. The prices sit in fixed columns, which lets
 * the second test show that null terms read as zero while the set prices still come through.
 */
using System;
using System.Data;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class FreightTests
    {
        // The optional terms, in order: first_num first_weight first_volume add_num add_weight add_volume.
        static DataRow FreightRow(params object[] terms) => Row(
            "id store_id name express_id detail addtime is_delete is_enable express first_num first_weight " +
            "first_volume first_price add_num add_weight add_volume add_price is_defult extype",
            1, 3, "Standard", 2, "", new DateTime(2026, 1, 2), 0, 1, "SF", terms[0], terms[1],
            terms[2], 10m, terms[3], terms[4], terms[5], 5m, 1, 2);

        [Fact]
        public void FreightTemplateMapsFromRow()
        {
            var freight = new GoodFreight(FreightRow(1, 1.5m, 0.2m, 2, 0.5m, 0.1m));

            Assert.Equal(2, freight.extype);
            Assert.Equal(1.5m, freight.firstweight);
            Assert.Equal(0.1m, freight.addvolume);
            Assert.Equal(5m, freight.addprice);
        }

        [Fact]
        public void EmptyOptionalTermsStayZero()
        {
            // Each null becomes DBNull in a string-typed column, and GoodFreight reads that as 0.
            var freight = new GoodFreight(FreightRow(null, null, null, null, null, null));

            Assert.Equal(0, freight.firstnum);
            Assert.Equal(0m, freight.addweight);
            Assert.Equal(10m, freight.firstprice);
        }
    }
}
