/*
 * Builds a temporary SQLite database from the FacturaElectronica.sql script beside the test
 * binaries, inserts two invoices under company 1 and one date, and drives facturaelectronica_bc
 * through keyed loads. xUnit creates a new instance per test, so each test gets a fresh file,
 * which Dispose deletes.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests {
   public class FacturaElectronicaTests : IDisposable
   {
      /// <summary>
      /// A midnight date shared by both rows and every load, so only FECabId tells the rows apart.
      /// </summary>
      private static readonly DateTime FechaAlta = new DateTime(2026, 3, 1);
      /// <summary>
      /// Path.GetTempFileName creates an empty file, which SQLite opens as a new database for the
      /// schema script.
      /// </summary>
      private readonly string file = Path.GetTempFileName( );
      private readonly facturaelectronica_bc bc;

      public FacturaElectronicaTests( )
      {
         // This setup connection is disposed before the component opens its own connection on the
         // same file.
         using ( SqliteConnection connection = new SqliteConnection("Data Source=" + file) )
         {
            connection.Open( );
            SqliteCommand command = connection.CreateCommand( );
            command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "FacturaElectronica.sql"));
            command.ExecuteNonQuery( );
            // Row 7 sits beside row 8 under the same company and date, so a load that ignored
            // FECabId could return the wrong row.
            Insert(connection, 7, "Other SRL", 99m);
            Insert(connection, 8, "Acme SA", 1220.50m);
         }
         bc = new facturaelectronica_bc(new GxContext("Data Source=" + file));
      }

      /// <summary>
      /// Columns not listed here are left to the schema; the tests rely on FERECRznSocRecep, among
      /// others, reading back as NULL.
      /// </summary>
      private static void Insert( SqliteConnection connection, long id, string razonSocial, decimal total )
      {
         SqliteCommand command = connection.CreateCommand( );
         command.CommandText = "INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEEMIRznSoc, FEIDDocFchEmis, FETOTMntTotal, FEQRImageName, FEQRImageType, FEPDFName, FEPDFType, FEPDF) VALUES (@EmpresaId, @FEFechaAlta, @FECabId, @FEEMIRznSoc, @FEIDDocFchEmis, @FETOTMntTotal, @FEQRImageName, @FEQRImageType, @FEPDFName, @FEPDFType, @FEPDF)";
         command.Parameters.AddWithValue("@EmpresaId", 1);
         command.Parameters.AddWithValue("@FEFechaAlta", FechaAlta);
         command.Parameters.AddWithValue("@FECabId", id);
         command.Parameters.AddWithValue("@FEEMIRznSoc", razonSocial);
         command.Parameters.AddWithValue("@FEIDDocFchEmis", new DateTime(2026, 3, 2, 10, 30, 0));
         command.Parameters.AddWithValue("@FETOTMntTotal", total);
         command.Parameters.AddWithValue("@FEQRImageName", "qr_" + id + ".png");
         command.Parameters.AddWithValue("@FEQRImageType", "png");
         command.Parameters.AddWithValue("@FEPDFName", "cfe_" + id + ".pdf");
         command.Parameters.AddWithValue("@FEPDFType", "pdf");
         // The same four bytes are compared in the first test, checking that a BLOB survives the
         // round trip unchanged.
         command.Parameters.AddWithValue("@FEPDF", new byte[] {37, 80, 68, 70});
         command.ExecuteNonQuery( );
      }

      /// <summary>
      /// All three key parts must be set before ScanKeyStart0173, which reads them; only the id
      /// varies between calls.
      /// </summary>
      private void Load( long id )
      {
         bc.A1EmpresaId = 1;
         bc.A2FEFechaAlta = FechaAlta;
         bc.A3FECabId = id;
         bc.ScanKeyStart0173( ) ;
      }

      public void Dispose( )
      {
         File.Delete(file);
      }

      [Fact]
      public void KeyedLoadCopiesTheRowWithItsNullFlags( )
      {
         // Row 8 has a stored FEEMIRznSoc but no receptor name, so one load covers a value with a
         // false flag and a NULL with "" and a true flag.
         Load(8);
         Assert.Equal(1, bc.RcdFound73);
         Assert.Equal((1, FechaAlta, 8L), (bc.A1EmpresaId, bc.A2FEFechaAlta, bc.A3FECabId));
         Assert.Equal("Acme SA", bc.A15FEEMIRznSoc);
         Assert.False(bc.n15FEEMIRznSoc);
         Assert.Equal(new DateTime(2026, 3, 2, 10, 30, 0), bc.A7FEIDDocFchEmis);
         Assert.Equal(1220.50m, bc.A48FETOTMntTotal);
         Assert.Equal("", bc.A28FERECRznSocRecep);
         Assert.True(bc.n28FERECRznSocRecep);
         Assert.Equal(new byte[] {37, 80, 68, 70}, bc.A420FEPDF);
         Assert.Equal(("qr_8.png", "png"), (bc.A314FEQRImage_Filename, bc.A314FEQRImage_Filetype));
         Assert.Equal(("cfe_8.pdf", "pdf"), (bc.A420FEPDF_Filename, bc.A420FEPDF_Filetype));
      }

      [Fact]
      public void KeyWithNoRowKeepsTheLoadedFields( )
      {
         Load(8);
         // Loading 9 after 8 shows that a missed key sets RcdFound73 to 0 but leaves the previous
         // row's values in place, so callers must check RcdFound73 before trusting the fields.
         Load(9);
         Assert.Equal(0, bc.RcdFound73);
         Assert.Equal("Acme SA", bc.A15FEEMIRznSoc);
         Assert.Equal(1220.50m, bc.A48FETOTMntTotal);
      }

      [Fact]
      public void ScanKeyNextPastTheKeyedRowKeepsTheFields( )
      {
         Load(8);
         // ScanKeyNext0173 is non-public, hence the reflection call; with one row for key 8, the
         // next read finds none.
         typeof(facturaelectronica_bc).GetMethod("ScanKeyNext0173", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bc, null);
         Assert.Equal(0, bc.RcdFound73);
         Assert.Equal("Acme SA", bc.A15FEEMIRznSoc);
         Assert.Equal(8L, bc.A3FECabId);
      }
   }
}
