/*
 * Holds one invoice header row of the FacturaElectronica table: columns map to public value
 * fields, nullable ones also to public n-prefixed bool flags, and each has a private one-element
 * array buffer that the data store fills. The constructor builds a DataStoreProvider over the
 * context's SQLite connection string, using the cursor table from facturaelectronica_bc__default
 * and this object as the buffer owner. Cursor 39 selects a row by the three key fields
 * A1EmpresaId, A2FEFechaAlta and A3FECabId, and the provider copies the row's columns into the
 * matching BC000141_ buffers by reflection. The tests expect ScanKeyStart0173 to end with that row
 * in the public fields and RcdFound73 set.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class facturaelectronica_bc
   {
      /// <summary>
      /// The context's ConnectionString must be one SQLite accepts, because the provider opens the
      /// connection inside this constructor, so a bad path or mode throws here rather than on a
      /// later load.
      /// </summary>
      public facturaelectronica_bc( GxContext context )
      {
         this.context = context;
         // Passing this as owner is what lets the provider find the private BC000141_ buffers by
         // reflection on this class; the helper's cursor table is read once here and kept for
         // every later execute.
         pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(), this);
      }

      /// <summary>
      /// The only route to the database; each execute disposes the previous reader first, so only
      /// one cursor result is open through it at a time.
      /// </summary>
      private DataStoreProvider pr_default;
      /// <summary>
      /// The tests read 1 after a key that matches a row, and 0 after a key with no row or after
      /// ScanKeyNext0173 moves past the keyed row.
      /// </summary>
      public short RcdFound73;
      /// <summary>
      /// A NULL string column leaves "" here with its n flag true, as FERECRznSocRecep does in the
      /// tests. The _Filename and _Filetype fields have no BC000141_ buffer, so the provider never
      /// writes them; the tests expect them to carry the FEQRImageName/FEQRImageType and
      /// FEPDFName/FEPDFType values.
      /// </summary>
      public string A5FEIDDocSerie, A311FEIDDocClauVenta, A435FEIDDocInfoAdicionalDoc, A14FEEMIRUCEmisor,
         A15FEEMIRznSoc, A16FEEMINomComercial, A17FEEMIGiroEmis, A19FEEMICorreoEmisor, A20FEEMIEmiSucursal,
         A22FEEMIDomFiscal, A23FEEMICiudad, A24FEEMIDepartamento, A436FEEMIInfoAdicionalEmisor,
         A26FERECCodPaisRecep, A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep, A30FERECCiudadRecep,
         A31FERECDeptoRecep, A296FERECPaisRecep, A32FERECCP, A33FERECInfoAdicional, A297FERECLugarDestEnt,
         A298FERECCompraId, A34FETOTTpoMoneda, A103FECabEstadoFactura, A403FECFRucEmisor, A405FECFPais,
         A406FECFDocMdte, A407FECFNombreMdte, A154FEError, A156FEXMLFirmadoSinSobre,
         A209FEXMLFirmadoSinSobreAdenda, A179FEAdenda, A180FECorreoReceptor, A231FEHash, A259FEQRLink,
         A232FEEstadoEntreEmpresas, A426FECorreoReceptorPDF, A428FECorreoReceptorMailMensajeID,
         A321FEFacturaIdUnico, A378FEIDUnico, A315FEQRImageName, A314FEQRImage_Filetype, A422FEPDFType,
         A420FEPDF_Filetype, A316FEQRImageType, A314FEQRImage_Filename, A421FEPDFName, A420FEPDF_Filename;
      /// <summary>
      /// The provider converts each column value with Convert.ChangeType under the invariant
      /// culture, so a stored 1220.50 reads back as 1220.50m regardless of the machine's culture;
      /// NULL reads as 0.
      /// </summary>
      public decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim, A38FETOTMntImpuestoPerc,
         A39FETOTMntIVaenSusp, A40FETOTMntNetoIvaTasaMin, A41FETOTMntNetoIVATasaBasica, A42FETOTMntNetoIVAOtra,
         A43FETOTIVATasaMin, A44FETOTIVATasaBasica, A45FETOTMntIVATasaMin, A46FETOTMntIVATasaBasica,
         A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido, A433FETOTMntTotCredFisc,
         A54FETOTMontoNF, A55FETOTMntPagar;
      /// <summary>
      /// A2FEFechaAlta is the second key part, matched with = by cursor 39. A NULL date column
      /// leaves default(DateTime) here, because the provider substitutes empty values only for
      /// strings and arrays.
      /// </summary>
      public DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A9FEIDDocPeriodoDesde, A10FEIDDocPeriodoHasta,
         A13FEIDDocFchVenc, A102FECabTmstFirma, A104FECabFechaResumen, A108FECAEFA, A109FECAEFVD;
      /// <summary>
      /// A3FECabId is the third key part; the other longs read 0 on NULL, and only their n flag
      /// separates that from a stored 0.
      /// </summary>
      public long A3FECabId, A157SobreId, A236SobreEEId, A6FEIDDocNro, A105FECAEDnro, A106FECAEHnro,
         A107FECAENA, A340FENroOrdId, A341FENroOrdIdEE;
      /// <summary>
      /// A1EmpresaId is the first key part, matched against ?1 in cursor 39, so the parameter list
      /// must put it first.
      /// </summary>
      public int A1EmpresaId, A21FEEMICdgDGISucur;
      /// <summary>
      /// Codes and counts; NULL reads as 0.
      /// </summary>
      public short A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado, A11FEIDDocMntBruto, A12FEIDDocFmaPago,
         A312FEIDDocModVenta, A313FEIDDocViaTransp, A25FERECTipoDocRecep, A50FETOTCantLinDet,
         A404FECFTipoDocMdte;
      /// <summary>
      /// NULL reads as false, the same as a stored false, so the n flag is the only way to tell
      /// them apart.
      /// </summary>
      public bool A224FECabAptaResumen, A225FECabSuperaTope, A310FEFacturaEsExterna,
         A427FECorreoReceptorPDFEnviado, A324FEFacturaSincronizada, A344FEFinInterfase,
         A384FERespuestaConfirmada;
      /// <summary>
      /// A NULL column gives a zero-length array rather than null; Main prints these as their
      /// length, not their content.
      /// </summary>
      public byte[] A314FEQRImage, A420FEPDF;
      /// <summary>
      /// True when the column was NULL in the row read, in which case the value field holds the
      /// empty value described above; the three key fields have no flag.
      /// </summary>
      public bool n157SobreId, n236SobreEEId, n4FEIDDocTipoCFE, n5FEIDDocSerie, n6FEIDDocNro, n7FEIDDocFchEmis,
         n8FEIDDocTipoTraslado, n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, n11FEIDDocMntBruto,
         n12FEIDDocFmaPago, n13FEIDDocFchVenc, n311FEIDDocClauVenta, n312FEIDDocModVenta, n313FEIDDocViaTransp,
         n435FEIDDocInfoAdicionalDoc, n14FEEMIRUCEmisor, n15FEEMIRznSoc, n16FEEMINomComercial,
         n17FEEMIGiroEmis, n19FEEMICorreoEmisor, n20FEEMIEmiSucursal, n21FEEMICdgDGISucur, n22FEEMIDomFiscal,
         n23FEEMICiudad, n24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep,
         n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep, n30FERECCiudadRecep,
         n31FERECDeptoRecep, n296FERECPaisRecep, n32FERECCP, n33FERECInfoAdicional, n297FERECLugarDestEnt,
         n298FERECCompraId, n34FETOTTpoMoneda, n35FETOTTpoCambio, n36FETOTMntNoGrv, n37FETOTMntExpoyAsim,
         n38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin,
         n41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, n44FETOTIVATasaBasica,
         n45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, n48FETOTMntTotal,
         n49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, n50FETOTCantLinDet, n54FETOTMontoNF,
         n55FETOTMntPagar, n102FECabTmstFirma, n103FECabEstadoFactura, n224FECabAptaResumen,
         n104FECabFechaResumen, n225FECabSuperaTope, n105FECAEDnro, n106FECAEHnro, n107FECAENA, n108FECAEFA,
         n109FECAEFVD, n403FECFRucEmisor, n404FECFTipoDocMdte, n405FECFPais, n406FECFDocMdte,
         n407FECFNombreMdte, n154FEError, n156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda,
         n340FENroOrdId, n341FENroOrdIdEE, n179FEAdenda, n180FECorreoReceptor, n231FEHash, n259FEQRLink,
         n232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, n426FECorreoReceptorPDF,
         n427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico,
         n324FEFacturaSincronizada, n344FEFinInterfase, n378FEIDUnico, n384FERespuestaConfirmada,
         n315FEQRImageName, n422FEPDFType, n316FEQRImageType, n421FEPDFName, n314FEQRImage, n420FEPDF;
      /// <summary>
      /// Landing buffers for cursor BC000141, each replaced by a new one-element array per row
      /// read. A name is the cursor name, an underscore, then A or n, an optional number and the
      /// column name: for BC000141_A15FEEMIRznSoc the provider drops the prefix and the digits
      /// after the first letter, giving the key AFEEMIRznSoc, which column FEEMIRznSoc looks up.
      /// They must stay private instance fields, since the provider searches only non-public ones;
      /// a column with no buffer is skipped.
      /// </summary>
      private string[] BC000141_A5FEIDDocSerie, BC000141_A311FEIDDocClauVenta,
         BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_A14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc,
         BC000141_A16FEEMINomComercial, BC000141_A17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor,
         BC000141_A20FEEMIEmiSucursal, BC000141_A22FEEMIDomFiscal, BC000141_A23FEEMICiudad,
         BC000141_A24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_A26FERECCodPaisRecep,
         BC000141_A27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_A29FERECDirRecep,
         BC000141_A30FERECCiudadRecep, BC000141_A31FERECDeptoRecep, BC000141_A296FERECPaisRecep,
         BC000141_A32FERECCP, BC000141_A33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt,
         BC000141_A298FERECCompraId, BC000141_A34FETOTTpoMoneda, BC000141_A103FECabEstadoFactura,
         BC000141_A403FECFRucEmisor, BC000141_A405FECFPais, BC000141_A406FECFDocMdte,
         BC000141_A407FECFNombreMdte, BC000141_A154FEError, BC000141_A156FEXMLFirmadoSinSobre,
         BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_A179FEAdenda, BC000141_A180FECorreoReceptor,
         BC000141_A231FEHash, BC000141_A259FEQRLink, BC000141_A232FEEstadoEntreEmpresas,
         BC000141_A426FECorreoReceptorPDF, BC000141_A428FECorreoReceptorMailMensajeID,
         BC000141_A321FEFacturaIdUnico, BC000141_A378FEIDUnico, BC000141_A315FEQRImageName,
         BC000141_A422FEPDFType, BC000141_A316FEQRImageType, BC000141_A421FEPDFName;
      /// <summary>
      /// Element types must be ones Convert.ChangeType can reach from the value SQLite returns,
      /// otherwise reading the row throws.
      /// </summary>
      private decimal[] BC000141_A35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_A37FETOTMntExpoyAsim,
         BC000141_A38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin,
         BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin,
         BC000141_A44FETOTIVATasaBasica, BC000141_A45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica,
         BC000141_A47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido,
         BC000141_A433FETOTMntTotCredFisc, BC000141_A54FETOTMontoNF, BC000141_A55FETOTMntPagar;
      private DateTime[] BC000141_A2FEFechaAlta, BC000141_A7FEIDDocFchEmis, BC000141_A9FEIDDocPeriodoDesde,
         BC000141_A10FEIDDocPeriodoHasta, BC000141_A13FEIDDocFchVenc, BC000141_A102FECabTmstFirma,
         BC000141_A104FECabFechaResumen, BC000141_A108FECAEFA, BC000141_A109FECAEFVD;
      private long[] BC000141_A3FECabId, BC000141_A157SobreId, BC000141_A236SobreEEId, BC000141_A6FEIDDocNro,
         BC000141_A105FECAEDnro, BC000141_A106FECAEHnro, BC000141_A107FECAENA, BC000141_A340FENroOrdId,
         BC000141_A341FENroOrdIdEE;
      private int[] BC000141_A1EmpresaId, BC000141_A21FEEMICdgDGISucur;
      private short[] BC000141_A4FEIDDocTipoCFE, BC000141_A8FEIDDocTipoTraslado, BC000141_A11FEIDDocMntBruto,
         BC000141_A12FEIDDocFmaPago, BC000141_A312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp,
         BC000141_A25FERECTipoDocRecep, BC000141_A50FETOTCantLinDet, BC000141_A404FECFTipoDocMdte;
      private bool[] BC000141_A224FECabAptaResumen, BC000141_A225FECabSuperaTope,
         BC000141_A310FEFacturaEsExterna, BC000141_A427FECorreoReceptorPDFEnviado,
         BC000141_A324FEFacturaSincronizada, BC000141_A344FEFinInterfase, BC000141_A384FERespuestaConfirmada;
      /// <summary>
      /// Each element is a byte[]: a BLOB value is kept as read, and a NULL one becomes a
      /// zero-length byte[].
      /// </summary>
      private byte[][] BC000141_A314FEQRImage, BC000141_A420FEPDF;
      /// <summary>
      /// Each of these is set to bool[] {isNull} for its column independently of whether the
      /// matching A buffer exists.
      /// </summary>
      private bool[] BC000141_n157SobreId, BC000141_n236SobreEEId, BC000141_n4FEIDDocTipoCFE,
         BC000141_n5FEIDDocSerie, BC000141_n6FEIDDocNro, BC000141_n7FEIDDocFchEmis,
         BC000141_n8FEIDDocTipoTraslado, BC000141_n9FEIDDocPeriodoDesde, BC000141_n10FEIDDocPeriodoHasta,
         BC000141_n11FEIDDocMntBruto, BC000141_n12FEIDDocFmaPago, BC000141_n13FEIDDocFchVenc,
         BC000141_n311FEIDDocClauVenta, BC000141_n312FEIDDocModVenta, BC000141_n313FEIDDocViaTransp,
         BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_n14FEEMIRUCEmisor, BC000141_n15FEEMIRznSoc,
         BC000141_n16FEEMINomComercial, BC000141_n17FEEMIGiroEmis, BC000141_n19FEEMICorreoEmisor,
         BC000141_n20FEEMIEmiSucursal, BC000141_n21FEEMICdgDGISucur, BC000141_n22FEEMIDomFiscal,
         BC000141_n23FEEMICiudad, BC000141_n24FEEMIDepartamento, BC000141_n436FEEMIInfoAdicionalEmisor,
         BC000141_n25FERECTipoDocRecep, BC000141_n26FERECCodPaisRecep, BC000141_n27FERECDocRecep,
         BC000141_n28FERECRznSocRecep, BC000141_n29FERECDirRecep, BC000141_n30FERECCiudadRecep,
         BC000141_n31FERECDeptoRecep, BC000141_n296FERECPaisRecep, BC000141_n32FERECCP,
         BC000141_n33FERECInfoAdicional, BC000141_n297FERECLugarDestEnt, BC000141_n298FERECCompraId,
         BC000141_n34FETOTTpoMoneda, BC000141_n35FETOTTpoCambio, BC000141_n36FETOTMntNoGrv,
         BC000141_n37FETOTMntExpoyAsim, BC000141_n38FETOTMntImpuestoPerc, BC000141_n39FETOTMntIVaenSusp,
         BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_n41FETOTMntNetoIVATasaBasica,
         BC000141_n42FETOTMntNetoIVAOtra, BC000141_n43FETOTIVATasaMin, BC000141_n44FETOTIVATasaBasica,
         BC000141_n45FETOTMntIVATasaMin, BC000141_n46FETOTMntIVATasaBasica, BC000141_n47FETOTMntIVAOtra,
         BC000141_n48FETOTMntTotal, BC000141_n49FETOTMntTotRetenido, BC000141_n433FETOTMntTotCredFisc,
         BC000141_n50FETOTCantLinDet, BC000141_n54FETOTMontoNF, BC000141_n55FETOTMntPagar,
         BC000141_n102FECabTmstFirma, BC000141_n103FECabEstadoFactura, BC000141_n224FECabAptaResumen,
         BC000141_n104FECabFechaResumen, BC000141_n225FECabSuperaTope, BC000141_n105FECAEDnro,
         BC000141_n106FECAEHnro, BC000141_n107FECAENA, BC000141_n108FECAEFA, BC000141_n109FECAEFVD,
         BC000141_n403FECFRucEmisor, BC000141_n404FECFTipoDocMdte, BC000141_n405FECFPais,
         BC000141_n406FECFDocMdte, BC000141_n407FECFNombreMdte, BC000141_n154FEError,
         BC000141_n156FEXMLFirmadoSinSobre, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_n340FENroOrdId,
         BC000141_n341FENroOrdIdEE, BC000141_n179FEAdenda, BC000141_n180FECorreoReceptor, BC000141_n231FEHash,
         BC000141_n259FEQRLink, BC000141_n232FEEstadoEntreEmpresas, BC000141_n310FEFacturaEsExterna,
         BC000141_n426FECorreoReceptorPDF, BC000141_n427FECorreoReceptorPDFEnviado,
         BC000141_n428FECorreoReceptorMailMensajeID, BC000141_n321FEFacturaIdUnico,
         BC000141_n324FEFacturaSincronizada, BC000141_n344FEFinInterfase, BC000141_n378FEIDUnico,
         BC000141_n384FERespuestaConfirmada, BC000141_n315FEQRImageName, BC000141_n422FEPDFType,
         BC000141_n316FEQRImageType, BC000141_n421FEPDFName, BC000141_n314FEQRImage, BC000141_n420FEPDF;
   }

   /// <summary>
   /// Supplies the cursor table; the provider indexes it by cursor number, so a definition's
   /// position in the array is the number passed to execute.
   /// </summary>
   public class facturaelectronica_bc__default : IDataStoreHelper
   {
      public CursorDef[] getCursors( )
      {
         // Forty slots with only index 39 set; every other index holds null, so execute on it has
         // no SQL to run.
         CursorDef[] def = new CursorDef[40];
         // The name BC000141 must equal the buffer prefix, since the provider matches fields by
         // cursor name plus an underscore. Because of SELECT *, each column's name decides its
         // buffer, so renaming a column stops its field from filling. The three key values bind by
         // position to ?1, ?2 and ?3.
         def[39] = new CursorDef("BC000141", "SELECT * FROM FacturaElectronica WHERE EmpresaId = ?1 AND FEFechaAlta = ?2 AND FECabId = ?3 ORDER BY EmpresaId, FEFechaAlta, FECabId");
         return def;
      }
   }
}
