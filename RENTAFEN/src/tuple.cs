/*
 * Holds two integers, inicio and fim, both reassignable through properties, and is marked for .NET
 * serialization.
 */
using System;

namespace RENTAFEN
{
    [Serializable()]
    class tuple
    {
        private int inicio;
        private int fim;

        /// <summary>
        /// Stores both values as given, with no check on their order or range.
        /// </summary>
        public tuple(int inicio, int fim)
        {
            this.inicio = inicio;
            this.fim = fim;
        }

        public int Inicio { get => inicio; set => inicio = value; }
        public int Fim { get => fim; set => fim = value; }
    }
}
