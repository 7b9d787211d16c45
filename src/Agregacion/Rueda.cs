/*
 * Holds a wheel's tyre brand, "Sin marca" unless set, and announces each wheel as it is created.
 */
using System;

namespace Agregacion
{
    class Rueda
    {
        protected string neumatico = "Sin marca";

        public string Neumatico
        {
            get
            {
                return neumatico;
            }
            set
            {
                neumatico = value;
            }
        }
        public Rueda()
        {
            // The field initializer has already run and no setter can have, so this always shows
            // "Sin marca".
            Console.WriteLine("Se ha creado una Rueda con neumatico " + neumatico);
        }
    }
}
