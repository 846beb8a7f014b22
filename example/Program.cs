using System;
using System.Globalization;
using System.Reflection;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The host's part: opens the SQLite file DBFILE, loads the invoice header keyed on
   /// EMPRESAID, FECHAALTA and FECABID, and prints RcdFound73 and every public field.
   /// </summary>
   public static class Program
   {
      public static void Main( string[] args )
      {
         facturaelectronica_bc bc = new facturaelectronica_bc(new GxContext("Data Source=" + args[0] + ";Mode=ReadWrite"));
         bc.A1EmpresaId = int.Parse(args[1], CultureInfo.InvariantCulture);
         bc.A2FEFechaAlta = DateTime.ParseExact(args[2], new string[] {"yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss"}, CultureInfo.InvariantCulture, DateTimeStyles.None);
         bc.A3FECabId = long.Parse(args[3], CultureInfo.InvariantCulture);
         bc.ScanKeyStart0173( ) ;
         foreach ( FieldInfo field in typeof(facturaelectronica_bc).GetFields( ) )
         {
            Object value = field.GetValue( bc );
            Console.WriteLine( field.Name + " = " + (value is byte[] bytes ? bytes.Length : Convert.ToString( value, CultureInfo.InvariantCulture )) );
         }
      }
   }
}
