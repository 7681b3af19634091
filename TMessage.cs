using System;

namespace fentaNix
{
    /// <summary>
    /// Representa un mensaje de entre dos objetos del sistema.
    /// </summary>
    internal sealed class TMessage
    {
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TMessage()
        {
            // -1 marks an integer parameter that has not been set.
            this.Type = TMessageType.Undefined;
            this.IntParam = -1;
            this.ObjectParam = null;
        }

        /// <summary>
        /// Constructor especializado.
        /// </summary>
        /// <param name="type">Tipo del mensaje.</param>
        /// <param name="intParam">Parámetro entero del mensaje.</param>
        public TMessage(TMessageType type, int intParam)
            : this()
        {
            this.Type = type;
            this.IntParam = intParam;
        }

        /// <summary>
        /// Constructor especializado.
        /// </summary>
        /// <param name="type">Tipo del mensaje.</param>
        /// <param name="intParam">Parámetro entero del mensaje.</param>
        /// <param name="objectParam">Parámetro objeto del mensaje.</param>
        public TMessage(TMessageType type, int intParam, object objectParam)
            : this(type, intParam)
        {
            this.ObjectParam = objectParam;
        }

        /// <summary>
        /// Tipo del mensaje.
        /// </summary>
        public TMessageType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Parámetro entero del mensaje.
        /// </summary>
        public int IntParam
        {
            get;
            set;
        }

        /// <summary>
        /// Parámetro objeto del mensaje.
        /// </summary>
        public object ObjectParam
        {
            get;
            set;
        }
    }
}
