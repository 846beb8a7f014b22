/* Stand-in for the GeneXus runtime, which no registry here serves: only the members that this
   project calls. Its data store runs each cursor's SQL on the context's SQLite database through
   Microsoft.Data.Sqlite and copies every row read into the owner's cursor buffers. */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using GeneXus.Application;
namespace GeneXus.Resources {
}
namespace GeneXus.Metadata {
}
namespace GeneXus.Cryptography {
}
namespace GeneXus.Application {
   public class GxContext
   {
      public GxContext( string connectionString )
      {
         ConnectionString = connectionString;
      }

      public string ConnectionString { get; }
   }
}
namespace GeneXus.Http {
   public class GXHttpHandler
   {
      protected GxContext context;
   }
}
namespace GeneXus.Utils {
   public interface IGxSilentTrn
   {
   }

   public class CursorDef
   {
      public CursorDef( string name, string sql )
      {
         Name = name;
         Sql = sql;
      }

      public string Name { get; }
      public string Sql { get; }
   }

   public interface IDataStoreHelper
   {
      CursorDef[] getCursors( );
   }

   public class DataStoreProvider
   {
      private readonly CursorDef[] cursors;
      private readonly Object owner;
      private readonly SqliteConnection connection;
      private SqliteDataReader reader;
      private int status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object owner )
      {
         cursors = helper.getCursors( );
         this.owner = owner;
         connection = new SqliteConnection( context.ConnectionString );
         connection.Open( );
      }

      /// <summary>
      /// Runs the cursor's SQL with parms bound in order to ?1, ?2, ... and reads its first row.
      /// </summary>
      public void execute( int cursor, Object[] parms )
      {
         reader?.Dispose( );
         SqliteCommand command = connection.CreateCommand( );
         command.CommandText = cursors[cursor].Sql;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            command.Parameters.AddWithValue( "?" + (i + 1), parms[i] );
         }
         reader = command.ExecuteReader( );
         readNext( cursor );
      }

      /// <summary>
      /// Reads the next row. Each column sets the owner's buffer [cursor name]_A[n][Column] to a
      /// one-element array with the column's value, its type's empty value when NULL, and
      /// [cursor name]_n[n][Column] to whether it was NULL.
      /// </summary>
      public void readNext( int cursor )
      {
         status = reader.Read( ) ? 0 : 101;
         if ( status != 0 )
         {
            return;
         }
         Dictionary<string, FieldInfo> buffers = new Dictionary<string, FieldInfo>( );
         string prefix = cursors[cursor].Name + "_";
         foreach ( FieldInfo field in owner.GetType( ).GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) )
         {
            if ( field.Name.StartsWith( prefix ) )
            {
               string name = field.Name.Substring( prefix.Length );
               buffers[name[0] + Regex.Replace( name.Substring( 1 ), "^[0-9]+", "" )] = field;
            }
         }
         for ( int i = 0 ; i < reader.FieldCount ; i++ )
         {
            bool isNull = reader.IsDBNull( i );
            if ( buffers.TryGetValue( "A" + reader.GetName( i ), out FieldInfo value ) )
            {
               Type type = value.FieldType.GetElementType( );
               Array buffer = Array.CreateInstance( type, 1 );
               if ( !isNull )
               {
                  buffer.SetValue( Convert.ChangeType( reader.GetValue( i ), type, CultureInfo.InvariantCulture ), 0 );
               }
               else if ( type == typeof(string) )
               {
                  buffer.SetValue( "", 0 );
               }
               else if ( type.IsArray )
               {
                  buffer.SetValue( Array.CreateInstance( type.GetElementType( ), 0 ), 0 );
               }
               value.SetValue( owner, buffer );
            }
            if ( buffers.TryGetValue( "n" + reader.GetName( i ), out FieldInfo nullFlag ) )
            {
               nullFlag.SetValue( owner, new bool[] {isNull} );
            }
         }
      }

      /// <summary>
      /// The cursor argument is ignored here, and the status is that of the last read on any
      /// cursor. The GeneXus runtime keeps a status for each cursor.
      /// </summary>
      public int getStatus( int cursor )
      {
         return status;
      }
   }
}
