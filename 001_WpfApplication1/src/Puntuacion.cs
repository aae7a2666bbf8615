/*
 * Holds one score entry (an integer score, a name and a date) in private fields that only the
 * constructor sets.
 */
using System;

namespace WpfApplication1
{
    public class Puntuacion
    {
        public Puntuacion(int puntaje, string nombre, DateTime fecha) {
            this.puntaje = puntaje;
            this.nombre = nombre;
            this.fecha = fecha;
        }

        int puntaje;
        String nombre;
        DateTime fecha;
    }
}
