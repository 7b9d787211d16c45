/*
 * Tests for a car-assembly program. One test runs the program's entry point with the console
 * redirected and checks the printed car descriptions. The others check that an Auto built from
 * existing parts keeps those same parts, and that each Carroceria takes the shared static Contador
 * as its serial number. Because Contador is shared, every test reads it first and compares against
 * that value.
 */
using System;
using System.IO;
using Xunit;

namespace Agregacion.Tests
{
    public class AgregacionTests
    {
        [Fact]
        public void ElProgramaDescribeLosCuatroCochesYCuentaLasCarrocerias()
        {
            // Expected codes are relative to this value: laguna gets antes, clio antes+1,
            // prototipo antes+2.
            int antes = Carroceria.Contador;
            TextReader entrada = Console.In;
            TextWriter salida = Console.Out;
            StringWriter escrito = new StringWriter();
            try
            {
                Console.SetIn(new StringReader("\n\n\n\n"));
                Console.SetOut(escrito);
                // Runs the assembly's entry point by reflection with an empty argument array, and
                // the finally block restores the console even if it throws.
                typeof(Auto).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(entrada);
                Console.SetOut(salida);
            }
            string texto = escrito.ToString();
            Assert.Contains("laguna Auto: Código:" + antes
                + " Color: Blanco CV: 0 Neumaticos: Sin marca,Sin marca,Sin marca,Sin marca", texto);
            Assert.Contains("clio Auto: Código:" + (antes + 1)
                + " Color: azul CV: 12 Neumaticos: Michelín,Michelín,Michelín,Michelín", texto);
            Assert.Contains("ahora de laguna Auto: Código:" + antes + " Color: Verde CV: 100 ", texto);
            Assert.Contains("prototipo Auto: Código:" + (antes + 2)
                + " Color: Rojo CV: 500 Neumaticos: 300,300,300,300", texto);
            Assert.Contains("Número de Carrocerías producidas: " + Carroceria.Contador, texto);
        }

        [Fact]
        public void UnAutoMontadoConPiezasPreviasGuardaEsasMismasPiezas()
        {
            Carroceria caja = new Carroceria();
            Rueda rueda = new Rueda();
            int antes = Carroceria.Contador;
            Auto auto = new Auto(caja, new Motor(), rueda, new Rueda(), new Rueda(), new Rueda());
            // An Auto built from an existing body adds no body, so the counter is unchanged.
            Assert.Equal(antes, Carroceria.Contador);
            // Changing the parts after construction shows in auto.ToString(), so the Auto holds
            // these objects.
            caja.Color = "Negro";
            rueda.Neumatico = "Pirelli";
            Assert.Contains("Color: Negro ", auto.ToString());
            Assert.Contains("Neumaticos: Pirelli,Sin marca,", auto.ToString());
        }

        [Fact]
        public void CadaCarroceriaTomaElContadorComoNumeroDeSerieYLoSube()
        {
            int antes = Carroceria.Contador;
            Carroceria caja = new Carroceria();
            Assert.Equal(antes, caja.NumeroSerie);
            Assert.Equal(antes + 1, Carroceria.Contador);
        }
    }
}
