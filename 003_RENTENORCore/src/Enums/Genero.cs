namespace RENTENOR.Core.Enums
{
    public class Genero
    {
        public const string Masculino   = "M"; // No quitar es el enum en bd
        public const string Femenino    = "F"; // No quitar es el enum en bd

    }
}
