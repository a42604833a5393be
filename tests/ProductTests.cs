/*
 * Checks that building a product without a name fails with a ConstraintException, before any
 * database use.
 */
namespace KendoGridCRUD.Tests
{
    using System.Data;
    using KendoGridCRUD.App_Code;
    using Xunit;

    public class ProductTests
    {
        [Fact]
        public void CreateProductRefusesNullName()
        {
            Assert.ThrowsAny<ConstraintException>(() => Product.CreateProduct(1, null, false));
        }
    }
}
