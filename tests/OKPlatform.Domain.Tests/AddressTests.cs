/*
 * Checks that an address row, read through AddressList, becomes display text in reAddress. The
 * address parts are joined with no separator, and a province equal to its city is shown only once.
 */
using System.Linq;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class AddressTests
    {
        /// <summary>
        /// Builds a one-row table in which only province and city vary. Single() fails the test
        /// unless AddressList yields exactly one address.
        /// </summary>
        static Address Map(string province, string city) => new AddressList(Row(
            "id name mobile province_id province city_id city district_id district detail is_default is_delete",
            1, "Li", "138", 44, province, 4403, city, 440305, "Nanshan", "No.1", 1, 0).Table.Rows).UserAddressList.Single();

        [Fact]
        public void AddressRowsMapToDisplayText()
        {
            var shown = new reAddress(Map("Guangdong", "Shenzhen"));

            Assert.Equal("GuangdongShenzhenNanshanNo.1", shown.address);
            Assert.Equal("Li", shown.linkMan);
            Assert.Equal(440305, shown.DistrictId);
        }

        [Fact]
        public void ProvinceEqualToCityIsLeftOut()
        {
            Assert.Equal("BeijingNanshanNo.1", new reAddress(Map("Beijing", "Beijing")).address);
        }
    }
}
