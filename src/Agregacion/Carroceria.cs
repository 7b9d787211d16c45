/*
 * Represents a car body whose color defaults to "Blanco" and whose serial number comes from a
 * static counter shared by every instance.
 */
using System;

namespace Agregacion
{
    class Carroceria
    {
        protected int numeroSerie;
        protected static int contador;
        protected string color = "Blanco";
        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }

        }
        public int NumeroSerie
        { 
            get
            { 
                return numeroSerie;
            }
        }
        public static int Contador
        {
            get
            {
                return contador;
            }
        }
        public Carroceria()
        {
            // Post-increment gives the first body serial 0 and leaves contador at 1, so Contador
            // equals the number of bodies created.
            numeroSerie = contador++; 
            Console.WriteLine("Se ha creado la Carroceria {0}", numeroSerie);
        }
    }
}
