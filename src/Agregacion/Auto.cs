/*
 * Assembles a car from one body, one engine and four wheels and prints their combined state
 * through ToString. The first two constructors create fresh parts, so each car owns its own. The
 * third stores whatever parts it receives, so parts may be shared between cars or between wheel
 * slots. Main uses all three constructors and finally prints how many bodies have been created.
 */
using System;

namespace Agregacion
{
    class Auto
    {
        protected Carroceria c;
        protected Motor m;
        protected Rueda r1, r2, r3, r4;
       
        public Auto()
        {
            c = new Carroceria();
            m = new Motor();
            r1 = new Rueda();
            r2 = new Rueda();
            r3 = new Rueda();
            r4 = new Rueda();
           
        }

        /// <summary>
        /// Each part is constructed before its property is set, so each part's creation message
        /// shows its default value rather than color, cv or neumatico.
        /// </summary>
        public Auto(string color, int cv, string neumatico)
        {
            c = new Carroceria();
            c.Color = color;
            m = new Motor();
            m.Cv = cv;
            r1 = new Rueda();
            r2 = new Rueda();
            r3 = new Rueda();
            r4 = new Rueda();
            r1.Neumatico = neumatico;
            r2.Neumatico = neumatico;
            r3.Neumatico = neumatico;
            r4.Neumatico = neumatico;
         
        }
        /// <summary>
        /// The passed parts are stored, not copied, so later changes to a part show through this
        /// car; prototipo, for example, gets the same Rueda in all four slots.
        /// </summary>
        public Auto(Carroceria c, Motor m, Rueda r1, Rueda r2, Rueda r3, Rueda r4)
        {
            this.c = c;
            this.m = m;
            this.r1 = r1;
            this.r2 = r2;
            this.r3 = r3;
            this.r4 = r4;
        }
        public override string ToString()
        {
            return "Auto: " + "Código:" + c.NumeroSerie + " Color: " + c.Color + " CV: " + m.Cv
                + " Neumaticos: " + r1.Neumatico + "," + r2.Neumatico + "," + r3.Neumatico + "," + r4.Neumatico;
        }
        [STAThread]
        static void Main(string[] args)
        {
            Auto coche1 = new Auto();
            Console.WriteLine("Dime lo que sabes de laguna " + coche1);
            Console.ReadLine();
            Auto coche2 = new Auto("azul", 12, "Michelín");
            Console.WriteLine("Dime lo que sabes del clio " + coche2);
            Console.ReadLine();
            // This works because Main is inside Auto, and it changes coche1's own parts, so its
            // next printout differs.
            coche1.c.Color = "Verde";
            coche1.m.Cv = 100;
            Console.WriteLine("Dime lo que sabes ahora de laguna " + coche1);
            Console.ReadLine();
            Carroceria caja = new Carroceria();
            caja.Color = "Rojo";
            Motor potencia = new Motor();
            potencia.Cv = 500;
            Rueda rueda = new Rueda();
            rueda.Neumatico = "300";
            Auto prototipo = new Auto(caja, potencia, rueda, rueda, rueda, rueda);
            Console.WriteLine("Dime lo que sabes ahora de prototipo " + prototipo);
            // Three bodies exist at this point (coche1, coche2, caja), so this prints 3.
            Console.WriteLine("Número de Carrocerías producidas: {0} ", Carroceria.Contador);
            Console.ReadLine();
        }
    }
}
