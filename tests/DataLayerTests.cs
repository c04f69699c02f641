using SelnoVio.BLL;
using SelnoVio.Common;
using Xunit;

namespace SelnoVio.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDatabase.Ready();
        }

        [Fact]
        public void A_pay_mode_that_exists_already_is_refused_with_the_constraint_code()
        {
            var bll = new PayModeBLL();
            Assert.Equal(1, bll.InsertPayModeData("银联"));
            Assert.Equal(SQLCODE.SQLITE_CONSTRAINT, bll.InsertPayModeData("银联"));
        }
    }
}
