/*
 * Holds an engine's horsepower and announces each engine as it is created.
 */
using System;

namespace Agregacion
{
    class Motor
    {
        protected int cv;

        public int Cv
        {
            get
            {
                return cv;
            }
            set
            {
                cv = value;
            }
        }
      
        public Motor()
        {
            // No Cv assignment can have happened yet, so this reports 0.
            Console.WriteLine("Se ha creado un Motor de {0} CV", cv);
        }
    }
}
