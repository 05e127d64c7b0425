using System.Windows.Forms;
using SWeb;
using Xunit;

namespace SWeb.Tests
{
    public class FmPpalTests
    {
        public FmPpalTests() { Ui.Arrancar(); }

        [Fact]
        public void AlMostrarseAbreLaPrimeraVentanaYQuedaEnBarra()
        {
            Assert.IsType<FrmWeb>(Ui.PrimeraWeb);
            Assert.Equal(0, (int)Ui.PrimeraWeb.Tag);
            Assert.Equal(0, Ui.TotalInicial);
            Assert.Equal(0, Ui.TopInicial);
            Assert.Equal(23, Ui.AltoInicial);
            Assert.True(Ui.EncimaInicial);
        }
    }
}
