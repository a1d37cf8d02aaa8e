/*
 * Shares one static database context, which the main window creates at startup.
 */
namespace LorvaRia
{
    internal class DataBaseConnection
    {
        public static DataBaseEntities dataBaseEntities;
        
        public DataBaseConnection()
        {
        }
    }
}
