/*
 * An empty DataSet subclass that report queries return; all behaviour comes from DataSet.
 */
namespace EF5.DataTables
{
    using System.Data;

    public class EF5DataSet : DataSet
    {
    }
}
