using System;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für Token
    /// </summary>
    public interface IFordLoginToken {
        /// <summary>
        /// Ablaufdatum des Tokens
        /// </summary>
        DateTime Expiration { get; }
        /// <summary>
        /// Typ des Tokens
        /// </summary>
        string TokenType { get; }
        /// <summary>
        /// der Token-String
        /// </summary>
        string Token { get; }
        /// <summary>
        /// true: Token ist abgelaufen
        /// false: Der Token ist noch gültig
        /// </summary>
        bool Expired { get; }
        /// <summary>
        /// true: der Datensatz ist leer
        /// </summary>
        bool IsEmpty { get; }
    }
}
