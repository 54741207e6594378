namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure.MappingViews;
    
    [GeneratedCodeAttribute("Entity Framework Power Tools", "0.9.0.0")]
    internal sealed class ViewsForBaseEntitySets80eadfb2973961ae7cd3caebbed9402b2623bb5cdc3a6ccd94ab78ea7e52e9bb : DbMappingViewCache
    {
        public override string MappingHashValue
        {
            get
            {
                return "80eadfb2973961ae7cd3caebbed9402b2623bb5cdc3a6ccd94ab78ea7e52e9bb";
            }
        }
        
        public override DbMappingView GetView(EntitySetBase extent)
        {
            if (extent == null)
            {
                throw new ArgumentNullException("extent");
            }
            string key = extent.EntityContainer.Name + "." + extent.Name;
            if (key == "CodeFirstDatabase.ArticuloLN")
            {
                return GetView0();
            }
            if (key == "CodeFirstDatabase.CaratulaLN")
            {
                return GetView1();
            }
            if (key == "ContextoDB.ArticulosLN")
            {
                return GetView2();
            }
            if (key == "ContextoDB.CaratulasLN")
            {
                return GetView3();
            }
            if (key == "CodeFirstDatabase.caratula")
            {
                return GetView4();
            }
            if (key == "ContextoDB.caratula")
            {
                return GetView5();
            }
            if (key == "CodeFirstDatabase.catalogo")
            {
                return GetView6();
            }
            if (key == "ContextoDB.catalogo")
            {
                return GetView7();
            }
            if (key == "CodeFirstDatabase.catarticulos")
            {
                return GetView8();
            }
            if (key == "ContextoDB.catarticulos")
            {
                return GetView9();
            }
            if (key == "CodeFirstDatabase.item")
            {
                return GetView10();
            }
            if (key == "ContextoDB.item")
            {
                return GetView11();
            }
            if (key == "CodeFirstDatabase.itemliq")
            {
                return GetView12();
            }
            if (key == "ContextoDB.itemliq")
            {
                return GetView13();
            }
            if (key == "CodeFirstDatabase.JBACaratula")
            {
                return GetView14();
            }
            if (key == "ContextoDB.JBACaratula")
            {
                return GetView15();
            }
            if (key == "CodeFirstDatabase.liqcero")
            {
                return GetView16();
            }
            if (key == "ContextoDB.liqcero")
            {
                return GetView17();
            }
            if (key == "CodeFirstDatabase.MapeoXMLAduana")
            {
                return GetView18();
            }
            if (key == "CodeFirstDatabase.PAIS")
            {
                return GetView19();
            }
            if (key == "ContextoDB.MapeoXMLAduana")
            {
                return GetView20();
            }
            if (key == "ContextoDB.PAIS")
            {
                return GetView21();
            }
            if (key == "CodeFirstDatabase.ncm")
            {
                return GetView22();
            }
            if (key == "ContextoDB.ncm")
            {
                return GetView23();
            }
            if (key == "CodeFirstDatabase.subitems")
            {
                return GetView24();
            }
            if (key == "ContextoDB.subitems")
            {
                return GetView25();
            }
            if (key == "CodeFirstDatabase.SUFIDOS")
            {
                return GetView26();
            }
            if (key == "ContextoDB.SUFIDOS")
            {
                return GetView27();
            }
            if (key == "CodeFirstDatabase.unidades")
            {
                return GetView28();
            }
            if (key == "ContextoDB.unidades")
            {
                return GetView29();
            }
            return null;
        }
        
        private static DbMappingView GetView0()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ArticuloLN
        [CodeFirstDatabaseSchema.ArticuloLN](T1.ArticuloLN_InternoNro, T1.ArticuloLN_LineaNro, T1.ArticuloLN_CatalogoNro, T1.ArticuloLN_IDArticulo, T1.ArticuloLN_IDExterno, T1.ArticuloLN_ArticuloNro, T1.ArticuloLN_Descripcion, T1.ArticuloLN_UnidadDeclarada, T1.ArticuloLN_Cantidad, T1.ArticuloLN_Unitario, T1.ArticuloLN_Total, T1.ArticuloLN_PaisOrigen, T1.ArticuloLN_PaisProcedencia, T1.ArticuloLN_KgNeto, T1.ArticuloLN_KgBruto, T1.ArticuloLN_NCM, T1.ArticuloLN_NCMCatalogo, T1.ArticuloLN_UnidadEstadistica, T1.ArticuloLN_CantidadEstadistica, T1.ArticuloLN_UnidadEspecifica, T1.ArticuloLN_CantidadEspecifica, T1.ArticuloLN_Sufijos, T1.ArticuloLN_EstadoMercaderia, T1.ArticuloLN_EstadoArticulo, T1.ArticuloLN_EstadoNCM, T1.ArticuloLN_PaisOrigenMaria, T1.ArticuloLN_PaisProcedenciaMaria, T1.ArticuloLN_CodigoProducto, T1.ArticuloLN_ItemFactura, T1.ArticuloLN_NumeroPCI)
    FROM (
        SELECT 
            T.InternoNro AS ArticuloLN_InternoNro, 
            T.LineaNro AS ArticuloLN_LineaNro, 
            T.CatalogoNro AS ArticuloLN_CatalogoNro, 
            T.IDArticulo AS ArticuloLN_IDArticulo, 
            T.IDExterno AS ArticuloLN_IDExterno, 
            T.ArticuloNro AS ArticuloLN_ArticuloNro, 
            T.Descripcion AS ArticuloLN_Descripcion, 
            T.UnidadDeclarada AS ArticuloLN_UnidadDeclarada, 
            T.Cantidad AS ArticuloLN_Cantidad, 
            T.Unitario AS ArticuloLN_Unitario, 
            T.Total AS ArticuloLN_Total, 
            T.PaisOrigen AS ArticuloLN_PaisOrigen, 
            T.PaisProcedencia AS ArticuloLN_PaisProcedencia, 
            T.KgNeto AS ArticuloLN_KgNeto, 
            T.KgBruto AS ArticuloLN_KgBruto, 
            T.NCM AS ArticuloLN_NCM, 
            T.NCMCatalogo AS ArticuloLN_NCMCatalogo, 
            T.UnidadEstadistica AS ArticuloLN_UnidadEstadistica, 
            T.CantidadEstadistica AS ArticuloLN_CantidadEstadistica, 
            T.UnidadEspecifica AS ArticuloLN_UnidadEspecifica, 
            T.CantidadEspecifica AS ArticuloLN_CantidadEspecifica, 
            T.Sufijos AS ArticuloLN_Sufijos, 
            T.EstadoMercaderia AS ArticuloLN_EstadoMercaderia, 
            T.EstadoArticulo AS ArticuloLN_EstadoArticulo, 
            T.EstadoNCM AS ArticuloLN_EstadoNCM, 
            T.PaisOrigenMaria AS ArticuloLN_PaisOrigenMaria, 
            T.PaisProcedenciaMaria AS ArticuloLN_PaisProcedenciaMaria, 
            T.CodigoProducto AS ArticuloLN_CodigoProducto, 
            T.ItemFactura AS ArticuloLN_ItemFactura, 
            T.NumeroPCI AS ArticuloLN_NumeroPCI, 
            True AS _from0
        FROM ContextoDB.ArticulosLN AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView1()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CaratulaLN
        [CodeFirstDatabaseSchema.CaratulaLN](T1.CaratulaLN_InternoNro, T1.CaratulaLN_FechaCreacion, T1.CaratulaLN_UsuarioCreacion, T1.CaratulaLN_InternoCliente, T1.CaratulaLN_NroDocTransporte, T1.CaratulaLN_BGMControl, T1.CaratulaLN_paisOrigen, T1.CaratulaLN_countryCodeOrigen, T1.CaratulaLN_paisDestino, T1.CaratulaLN_countryCodeDestino, T1.CaratulaLN_referenciaAAM, T1.CaratulaLN_NroFactura)
    FROM (
        SELECT 
            T.InternoNro AS CaratulaLN_InternoNro, 
            T.FechaCreacion AS CaratulaLN_FechaCreacion, 
            T.UsuarioCreacion AS CaratulaLN_UsuarioCreacion, 
            T.InternoCliente AS CaratulaLN_InternoCliente, 
            T.NroDocTransporte AS CaratulaLN_NroDocTransporte, 
            T.BGMControl AS CaratulaLN_BGMControl, 
            T.paisOrigen AS CaratulaLN_paisOrigen, 
            T.countryCodeOrigen AS CaratulaLN_countryCodeOrigen, 
            T.paisDestino AS CaratulaLN_paisDestino, 
            T.countryCodeDestino AS CaratulaLN_countryCodeDestino, 
            T.referenciaAAM AS CaratulaLN_referenciaAAM, 
            T.NroFactura AS CaratulaLN_NroFactura, 
            True AS _from0
        FROM ContextoDB.CaratulasLN AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView2()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ArticulosLN
        [Alpha.LibreriaProcesoEvritra.ArticuloLN](T1.ArticuloLN_InternoNro, T1.ArticuloLN_LineaNro, T1.ArticuloLN_CatalogoNro, T1.ArticuloLN_IDArticulo, T1.ArticuloLN_IDExterno, T1.ArticuloLN_ArticuloNro, T1.ArticuloLN_Descripcion, T1.ArticuloLN_UnidadDeclarada, T1.ArticuloLN_Cantidad, T1.ArticuloLN_Unitario, T1.ArticuloLN_Total, T1.ArticuloLN_PaisOrigen, T1.ArticuloLN_PaisProcedencia, T1.ArticuloLN_KgNeto, T1.ArticuloLN_KgBruto, T1.ArticuloLN_NCM, T1.ArticuloLN_NCMCatalogo, T1.ArticuloLN_UnidadEstadistica, T1.ArticuloLN_CantidadEstadistica, T1.ArticuloLN_UnidadEspecifica, T1.ArticuloLN_CantidadEspecifica, T1.ArticuloLN_Sufijos, T1.ArticuloLN_EstadoMercaderia, T1.ArticuloLN_EstadoArticulo, T1.ArticuloLN_EstadoNCM, T1.ArticuloLN_PaisOrigenMaria, T1.ArticuloLN_PaisProcedenciaMaria, T1.ArticuloLN_CodigoProducto, T1.ArticuloLN_ItemFactura, T1.ArticuloLN_NumeroPCI)
    FROM (
        SELECT 
            T.InternoNro AS ArticuloLN_InternoNro, 
            T.LineaNro AS ArticuloLN_LineaNro, 
            T.CatalogoNro AS ArticuloLN_CatalogoNro, 
            T.IDArticulo AS ArticuloLN_IDArticulo, 
            T.IDExterno AS ArticuloLN_IDExterno, 
            T.ArticuloNro AS ArticuloLN_ArticuloNro, 
            T.Descripcion AS ArticuloLN_Descripcion, 
            T.UnidadDeclarada AS ArticuloLN_UnidadDeclarada, 
            T.Cantidad AS ArticuloLN_Cantidad, 
            T.Unitario AS ArticuloLN_Unitario, 
            T.Total AS ArticuloLN_Total, 
            T.PaisOrigen AS ArticuloLN_PaisOrigen, 
            T.PaisProcedencia AS ArticuloLN_PaisProcedencia, 
            T.KgNeto AS ArticuloLN_KgNeto, 
            T.KgBruto AS ArticuloLN_KgBruto, 
            T.NCM AS ArticuloLN_NCM, 
            T.NCMCatalogo AS ArticuloLN_NCMCatalogo, 
            T.UnidadEstadistica AS ArticuloLN_UnidadEstadistica, 
            T.CantidadEstadistica AS ArticuloLN_CantidadEstadistica, 
            T.UnidadEspecifica AS ArticuloLN_UnidadEspecifica, 
            T.CantidadEspecifica AS ArticuloLN_CantidadEspecifica, 
            T.Sufijos AS ArticuloLN_Sufijos, 
            T.EstadoMercaderia AS ArticuloLN_EstadoMercaderia, 
            T.EstadoArticulo AS ArticuloLN_EstadoArticulo, 
            T.EstadoNCM AS ArticuloLN_EstadoNCM, 
            T.PaisOrigenMaria AS ArticuloLN_PaisOrigenMaria, 
            T.PaisProcedenciaMaria AS ArticuloLN_PaisProcedenciaMaria, 
            T.CodigoProducto AS ArticuloLN_CodigoProducto, 
            T.ItemFactura AS ArticuloLN_ItemFactura, 
            T.NumeroPCI AS ArticuloLN_NumeroPCI, 
            True AS _from0
        FROM CodeFirstDatabase.ArticuloLN AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView3()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CaratulasLN
        [Alpha.LibreriaProcesoEvritra.CaratulaLN](T1.CaratulaLN_InternoNro, T1.CaratulaLN_FechaCreacion, T1.CaratulaLN_UsuarioCreacion, T1.CaratulaLN_InternoCliente, T1.CaratulaLN_NroDocTransporte, T1.CaratulaLN_BGMControl, T1.CaratulaLN_paisOrigen, T1.CaratulaLN_countryCodeOrigen, T1.CaratulaLN_paisDestino, T1.CaratulaLN_countryCodeDestino, T1.CaratulaLN_referenciaAAM, T1.CaratulaLN_NroFactura)
    FROM (
        SELECT 
            T.InternoNro AS CaratulaLN_InternoNro, 
            T.FechaCreacion AS CaratulaLN_FechaCreacion, 
            T.UsuarioCreacion AS CaratulaLN_UsuarioCreacion, 
            T.InternoCliente AS CaratulaLN_InternoCliente, 
            T.NroDocTransporte AS CaratulaLN_NroDocTransporte, 
            T.BGMControl AS CaratulaLN_BGMControl, 
            T.paisOrigen AS CaratulaLN_paisOrigen, 
            T.countryCodeOrigen AS CaratulaLN_countryCodeOrigen, 
            T.paisDestino AS CaratulaLN_paisDestino, 
            T.countryCodeDestino AS CaratulaLN_countryCodeDestino, 
            T.referenciaAAM AS CaratulaLN_referenciaAAM, 
            T.NroFactura AS CaratulaLN_NroFactura, 
            True AS _from0
        FROM CodeFirstDatabase.CaratulaLN AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView4()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing caratula
        [CodeFirstDatabaseSchema.caratula](T1.caratula_interno, T1.caratula_idsubreg, T1.caratula_idaduana, T1.caratula_idaduanasal, T1.caratula_cuitcliente, T1.caratula_cuitdespaduana, T1.caratula_idvendedor, T1.caratula_fobdivisas, T1.caratula_fobcoddivisas, T1.caratula_fobdivcambio, T1.caratula_fletedivisas, T1.caratula_fletecoddivisas, T1.caratula_fletedivcambio, T1.caratula_segurodivisas, T1.caratula_segurocoddivisas, T1.caratula_seguroporcentaje, T1.caratula_segurodivcambio, T1.caratula_valoraprorratear, T1.caratula_ajusteincluir, T1.caratula_ajustededucir, T1.caratula_idcondiciondeventa, T1.caratula_idpaisdestino, T1.caratula_motivodestsuspensiva, T1.caratula_autorizdestsuspensiva, T1.caratula_plazoautorizacion, T1.caratula_cierreventa, T1.caratula_facilidadpago, T1.caratula_facturas, T1.caratula_factura1, T1.caratula_factura2, T1.caratula_factura3, T1.caratula_factura4, T1.caratula_factura5, T1.caratula_factura6, T1.caratula_factura7, T1.caratula_factura8, T1.caratula_factura9, T1.caratula_factura10, T1.caratula_fecha, T1.caratula_factorconver, T1.caratula_via, T1.caratula_cuittrans, T1.caratula_trans, T1.caratula_venemb, T1.caratula_bandera, T1.caratula_puertoemb, T1.caratula_MARCABUL, T1.caratula_BULNRO, T1.caratula_BULCOD, T1.caratula_BULTIP, T1.caratula_BULPES, T1.caratula_BULDES, T1.caratula_DCEstMerc, T1.caratula_DCforzarEstMerc, T1.caratula_DCPaisOrigen, T1.caratula_DCForzarPaisOrigen, T1.caratula_DCPaisDestino, T1.caratula_DCStandard, T1.caratula_DCRegalias, T1.caratula_DCKgNeto, T1.caratula_DCComExt, T1.caratula_DCBancos, T1.caratula_fechaembarque, T1.caratula_ONCCAAcuerdo, T1.caratula_ONCCAElaborador, T1.caratula_ONCCAEspecie, T1.caratula_ONCCAFaneador, T1.caratula_ONCCAMatadero, T1.caratula_ONCCAMeccoorgbio, T1.caratula_ONCCARes3106, T1.caratula_ONCCASisPro, T1.caratula_ONCCACategoria, T1.caratula_ONCCACortes, T1.caratula_ONCCAHabilitado, T1.caratula_fechaalta, T1.caratula_OpcionesIVa, T1.caratula_OpcionesGanancias, T1.[caratula.Anexo_Vendedor], T1.caratula_DATOCOMPRADOR, T1.caratula_NROTRANSINTER, T1.[caratula.gastos_anteriores_fob], T1.[caratula.gastos_posteriores_fob], T1.[caratula.DJAI_FECHA_EMB_APROX], T1.[caratula.DJAI_FECHA_ARRIB_APROX], T1.[caratula.DC_DJAI_ForzarDescripcionMercaderia], T1.[caratula.DC_DJAI_DescripcionMercaderia], T1.[caratula.identificador_externo], T1.caratula_CUITTRANSPORT, T1.[caratula.DJAI_FECHA_GIRO_DIV], T1.[caratula.DJAI_OTRO_GIRDIV], T1.[caratula.DJAI_PORCEN_GIRO], T1.[caratula.DJAI_TERCEROCUIT], T1.caratula_idempresa, T1.caratula_MercaderiaImpresionCaratula, T1.caratula_idpaisfacturacion)
    FROM (
        SELECT 
            T.interno AS caratula_interno, 
            T.idsubreg AS caratula_idsubreg, 
            T.idaduana AS caratula_idaduana, 
            T.idaduanasal AS caratula_idaduanasal, 
            T.cuitcliente AS caratula_cuitcliente, 
            T.cuitdespaduana AS caratula_cuitdespaduana, 
            T.idvendedor AS caratula_idvendedor, 
            T.fobdivisas AS caratula_fobdivisas, 
            T.fobcoddivisas AS caratula_fobcoddivisas, 
            T.fobdivcambio AS caratula_fobdivcambio, 
            T.fletedivisas AS caratula_fletedivisas, 
            T.fletecoddivisas AS caratula_fletecoddivisas, 
            T.fletedivcambio AS caratula_fletedivcambio, 
            T.segurodivisas AS caratula_segurodivisas, 
            T.segurocoddivisas AS caratula_segurocoddivisas, 
            T.seguroporcentaje AS caratula_seguroporcentaje, 
            T.segurodivcambio AS caratula_segurodivcambio, 
            T.valoraprorratear AS caratula_valoraprorratear, 
            T.ajusteincluir AS caratula_ajusteincluir, 
            T.ajustededucir AS caratula_ajustededucir, 
            T.idcondiciondeventa AS caratula_idcondiciondeventa, 
            T.idpaisdestino AS caratula_idpaisdestino, 
            T.motivodestsuspensiva AS caratula_motivodestsuspensiva, 
            T.autorizdestsuspensiva AS caratula_autorizdestsuspensiva, 
            T.plazoautorizacion AS caratula_plazoautorizacion, 
            T.cierreventa AS caratula_cierreventa, 
            T.facilidadpago AS caratula_facilidadpago, 
            T.facturas AS caratula_facturas, 
            T.factura1 AS caratula_factura1, 
            T.factura2 AS caratula_factura2, 
            T.factura3 AS caratula_factura3, 
            T.factura4 AS caratula_factura4, 
            T.factura5 AS caratula_factura5, 
            T.factura6 AS caratula_factura6, 
            T.factura7 AS caratula_factura7, 
            T.factura8 AS caratula_factura8, 
            T.factura9 AS caratula_factura9, 
            T.factura10 AS caratula_factura10, 
            T.fecha AS caratula_fecha, 
            T.factorconver AS caratula_factorconver, 
            T.via AS caratula_via, 
            T.cuittrans AS caratula_cuittrans, 
            T.trans AS caratula_trans, 
            T.venemb AS caratula_venemb, 
            T.bandera AS caratula_bandera, 
            T.puertoemb AS caratula_puertoemb, 
            T.MARCABUL AS caratula_MARCABUL, 
            T.BULNRO AS caratula_BULNRO, 
            T.BULCOD AS caratula_BULCOD, 
            T.BULTIP AS caratula_BULTIP, 
            T.BULPES AS caratula_BULPES, 
            T.BULDES AS caratula_BULDES, 
            T.DCEstMerc AS caratula_DCEstMerc, 
            T.DCforzarEstMerc AS caratula_DCforzarEstMerc, 
            T.DCPaisOrigen AS caratula_DCPaisOrigen, 
            T.DCForzarPaisOrigen AS caratula_DCForzarPaisOrigen, 
            T.DCPaisDestino AS caratula_DCPaisDestino, 
            T.DCStandard AS caratula_DCStandard, 
            T.DCRegalias AS caratula_DCRegalias, 
            T.DCKgNeto AS caratula_DCKgNeto, 
            T.DCComExt AS caratula_DCComExt, 
            T.DCBancos AS caratula_DCBancos, 
            T.fechaembarque AS caratula_fechaembarque, 
            T.ONCCAAcuerdo AS caratula_ONCCAAcuerdo, 
            T.ONCCAElaborador AS caratula_ONCCAElaborador, 
            T.ONCCAEspecie AS caratula_ONCCAEspecie, 
            T.ONCCAFaneador AS caratula_ONCCAFaneador, 
            T.ONCCAMatadero AS caratula_ONCCAMatadero, 
            T.ONCCAMeccoorgbio AS caratula_ONCCAMeccoorgbio, 
            T.ONCCARes3106 AS caratula_ONCCARes3106, 
            T.ONCCASisPro AS caratula_ONCCASisPro, 
            T.ONCCACategoria AS caratula_ONCCACategoria, 
            T.ONCCACortes AS caratula_ONCCACortes, 
            T.ONCCAHabilitado AS caratula_ONCCAHabilitado, 
            T.fechaalta AS caratula_fechaalta, 
            T.OpcionesIVa AS caratula_OpcionesIVa, 
            T.OpcionesGanancias AS caratula_OpcionesGanancias, 
            T.Anexo_Vendedor AS [caratula.Anexo_Vendedor], 
            T.DATOCOMPRADOR AS caratula_DATOCOMPRADOR, 
            T.NROTRANSINTER AS caratula_NROTRANSINTER, 
            T.gastos_anteriores_fob AS [caratula.gastos_anteriores_fob], 
            T.gastos_posteriores_fob AS [caratula.gastos_posteriores_fob], 
            T.DJAI_FECHA_EMB_APROX AS [caratula.DJAI_FECHA_EMB_APROX], 
            T.DJAI_FECHA_ARRIB_APROX AS [caratula.DJAI_FECHA_ARRIB_APROX], 
            T.DC_DJAI_ForzarDescripcionMercaderia AS [caratula.DC_DJAI_ForzarDescripcionMercaderia], 
            T.DC_DJAI_DescripcionMercaderia AS [caratula.DC_DJAI_DescripcionMercaderia], 
            T.identificador_externo AS [caratula.identificador_externo], 
            T.CUITTRANSPORT AS caratula_CUITTRANSPORT, 
            T.DJAI_FECHA_GIRO_DIV AS [caratula.DJAI_FECHA_GIRO_DIV], 
            T.DJAI_OTRO_GIRDIV AS [caratula.DJAI_OTRO_GIRDIV], 
            T.DJAI_PORCEN_GIRO AS [caratula.DJAI_PORCEN_GIRO], 
            T.DJAI_TERCEROCUIT AS [caratula.DJAI_TERCEROCUIT], 
            T.idempresa AS caratula_idempresa, 
            T.MercaderiaImpresionCaratula AS caratula_MercaderiaImpresionCaratula, 
            T.idpaisfacturacion AS caratula_idpaisfacturacion, 
            True AS _from0
        FROM ContextoDB.caratula AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView5()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing caratula
        [Alpha.LibreriaProcesoEvritra.caratula](T1.caratula_interno, T1.caratula_idsubreg, T1.caratula_idaduana, T1.caratula_idaduanasal, T1.caratula_cuitcliente, T1.caratula_cuitdespaduana, T1.caratula_idvendedor, T1.caratula_fobdivisas, T1.caratula_fobcoddivisas, T1.caratula_fobdivcambio, T1.caratula_fletedivisas, T1.caratula_fletecoddivisas, T1.caratula_fletedivcambio, T1.caratula_segurodivisas, T1.caratula_segurocoddivisas, T1.caratula_seguroporcentaje, T1.caratula_segurodivcambio, T1.caratula_valoraprorratear, T1.caratula_ajusteincluir, T1.caratula_ajustededucir, T1.caratula_idcondiciondeventa, T1.caratula_idpaisdestino, T1.caratula_motivodestsuspensiva, T1.caratula_autorizdestsuspensiva, T1.caratula_plazoautorizacion, T1.caratula_cierreventa, T1.caratula_facilidadpago, T1.caratula_facturas, T1.caratula_factura1, T1.caratula_factura2, T1.caratula_factura3, T1.caratula_factura4, T1.caratula_factura5, T1.caratula_factura6, T1.caratula_factura7, T1.caratula_factura8, T1.caratula_factura9, T1.caratula_factura10, T1.caratula_fecha, T1.caratula_factorconver, T1.caratula_via, T1.caratula_cuittrans, T1.caratula_trans, T1.caratula_venemb, T1.caratula_bandera, T1.caratula_puertoemb, T1.caratula_MARCABUL, T1.caratula_BULNRO, T1.caratula_BULCOD, T1.caratula_BULTIP, T1.caratula_BULPES, T1.caratula_BULDES, T1.caratula_DCEstMerc, T1.caratula_DCforzarEstMerc, T1.caratula_DCPaisOrigen, T1.caratula_DCForzarPaisOrigen, T1.caratula_DCPaisDestino, T1.caratula_DCStandard, T1.caratula_DCRegalias, T1.caratula_DCKgNeto, T1.caratula_DCComExt, T1.caratula_DCBancos, T1.caratula_fechaembarque, T1.caratula_ONCCAAcuerdo, T1.caratula_ONCCAElaborador, T1.caratula_ONCCAEspecie, T1.caratula_ONCCAFaneador, T1.caratula_ONCCAMatadero, T1.caratula_ONCCAMeccoorgbio, T1.caratula_ONCCARes3106, T1.caratula_ONCCASisPro, T1.caratula_ONCCACategoria, T1.caratula_ONCCACortes, T1.caratula_ONCCAHabilitado, T1.caratula_fechaalta, T1.caratula_OpcionesIVa, T1.caratula_OpcionesGanancias, T1.[caratula.Anexo_Vendedor], T1.caratula_DATOCOMPRADOR, T1.caratula_NROTRANSINTER, T1.[caratula.gastos_anteriores_fob], T1.[caratula.gastos_posteriores_fob], T1.[caratula.DJAI_FECHA_EMB_APROX], T1.[caratula.DJAI_FECHA_ARRIB_APROX], T1.[caratula.DC_DJAI_ForzarDescripcionMercaderia], T1.[caratula.DC_DJAI_DescripcionMercaderia], T1.[caratula.identificador_externo], T1.caratula_CUITTRANSPORT, T1.[caratula.DJAI_FECHA_GIRO_DIV], T1.[caratula.DJAI_OTRO_GIRDIV], T1.[caratula.DJAI_PORCEN_GIRO], T1.[caratula.DJAI_TERCEROCUIT], T1.caratula_idempresa, T1.caratula_MercaderiaImpresionCaratula, T1.caratula_idpaisfacturacion)
    FROM (
        SELECT 
            T.interno AS caratula_interno, 
            T.idsubreg AS caratula_idsubreg, 
            T.idaduana AS caratula_idaduana, 
            T.idaduanasal AS caratula_idaduanasal, 
            T.cuitcliente AS caratula_cuitcliente, 
            T.cuitdespaduana AS caratula_cuitdespaduana, 
            T.idvendedor AS caratula_idvendedor, 
            T.fobdivisas AS caratula_fobdivisas, 
            T.fobcoddivisas AS caratula_fobcoddivisas, 
            T.fobdivcambio AS caratula_fobdivcambio, 
            T.fletedivisas AS caratula_fletedivisas, 
            T.fletecoddivisas AS caratula_fletecoddivisas, 
            T.fletedivcambio AS caratula_fletedivcambio, 
            T.segurodivisas AS caratula_segurodivisas, 
            T.segurocoddivisas AS caratula_segurocoddivisas, 
            T.seguroporcentaje AS caratula_seguroporcentaje, 
            T.segurodivcambio AS caratula_segurodivcambio, 
            T.valoraprorratear AS caratula_valoraprorratear, 
            T.ajusteincluir AS caratula_ajusteincluir, 
            T.ajustededucir AS caratula_ajustededucir, 
            T.idcondiciondeventa AS caratula_idcondiciondeventa, 
            T.idpaisdestino AS caratula_idpaisdestino, 
            T.motivodestsuspensiva AS caratula_motivodestsuspensiva, 
            T.autorizdestsuspensiva AS caratula_autorizdestsuspensiva, 
            T.plazoautorizacion AS caratula_plazoautorizacion, 
            T.cierreventa AS caratula_cierreventa, 
            T.facilidadpago AS caratula_facilidadpago, 
            T.facturas AS caratula_facturas, 
            T.factura1 AS caratula_factura1, 
            T.factura2 AS caratula_factura2, 
            T.factura3 AS caratula_factura3, 
            T.factura4 AS caratula_factura4, 
            T.factura5 AS caratula_factura5, 
            T.factura6 AS caratula_factura6, 
            T.factura7 AS caratula_factura7, 
            T.factura8 AS caratula_factura8, 
            T.factura9 AS caratula_factura9, 
            T.factura10 AS caratula_factura10, 
            T.fecha AS caratula_fecha, 
            T.factorconver AS caratula_factorconver, 
            T.via AS caratula_via, 
            T.cuittrans AS caratula_cuittrans, 
            T.trans AS caratula_trans, 
            T.venemb AS caratula_venemb, 
            T.bandera AS caratula_bandera, 
            T.puertoemb AS caratula_puertoemb, 
            T.MARCABUL AS caratula_MARCABUL, 
            T.BULNRO AS caratula_BULNRO, 
            T.BULCOD AS caratula_BULCOD, 
            T.BULTIP AS caratula_BULTIP, 
            T.BULPES AS caratula_BULPES, 
            T.BULDES AS caratula_BULDES, 
            T.DCEstMerc AS caratula_DCEstMerc, 
            T.DCforzarEstMerc AS caratula_DCforzarEstMerc, 
            T.DCPaisOrigen AS caratula_DCPaisOrigen, 
            T.DCForzarPaisOrigen AS caratula_DCForzarPaisOrigen, 
            T.DCPaisDestino AS caratula_DCPaisDestino, 
            T.DCStandard AS caratula_DCStandard, 
            T.DCRegalias AS caratula_DCRegalias, 
            T.DCKgNeto AS caratula_DCKgNeto, 
            T.DCComExt AS caratula_DCComExt, 
            T.DCBancos AS caratula_DCBancos, 
            T.fechaembarque AS caratula_fechaembarque, 
            T.ONCCAAcuerdo AS caratula_ONCCAAcuerdo, 
            T.ONCCAElaborador AS caratula_ONCCAElaborador, 
            T.ONCCAEspecie AS caratula_ONCCAEspecie, 
            T.ONCCAFaneador AS caratula_ONCCAFaneador, 
            T.ONCCAMatadero AS caratula_ONCCAMatadero, 
            T.ONCCAMeccoorgbio AS caratula_ONCCAMeccoorgbio, 
            T.ONCCARes3106 AS caratula_ONCCARes3106, 
            T.ONCCASisPro AS caratula_ONCCASisPro, 
            T.ONCCACategoria AS caratula_ONCCACategoria, 
            T.ONCCACortes AS caratula_ONCCACortes, 
            T.ONCCAHabilitado AS caratula_ONCCAHabilitado, 
            T.fechaalta AS caratula_fechaalta, 
            T.OpcionesIVa AS caratula_OpcionesIVa, 
            T.OpcionesGanancias AS caratula_OpcionesGanancias, 
            T.Anexo_Vendedor AS [caratula.Anexo_Vendedor], 
            T.DATOCOMPRADOR AS caratula_DATOCOMPRADOR, 
            T.NROTRANSINTER AS caratula_NROTRANSINTER, 
            T.gastos_anteriores_fob AS [caratula.gastos_anteriores_fob], 
            T.gastos_posteriores_fob AS [caratula.gastos_posteriores_fob], 
            T.DJAI_FECHA_EMB_APROX AS [caratula.DJAI_FECHA_EMB_APROX], 
            T.DJAI_FECHA_ARRIB_APROX AS [caratula.DJAI_FECHA_ARRIB_APROX], 
            T.DC_DJAI_ForzarDescripcionMercaderia AS [caratula.DC_DJAI_ForzarDescripcionMercaderia], 
            T.DC_DJAI_DescripcionMercaderia AS [caratula.DC_DJAI_DescripcionMercaderia], 
            T.identificador_externo AS [caratula.identificador_externo], 
            T.CUITTRANSPORT AS caratula_CUITTRANSPORT, 
            T.DJAI_FECHA_GIRO_DIV AS [caratula.DJAI_FECHA_GIRO_DIV], 
            T.DJAI_OTRO_GIRDIV AS [caratula.DJAI_OTRO_GIRDIV], 
            T.DJAI_PORCEN_GIRO AS [caratula.DJAI_PORCEN_GIRO], 
            T.DJAI_TERCEROCUIT AS [caratula.DJAI_TERCEROCUIT], 
            T.idempresa AS caratula_idempresa, 
            T.MercaderiaImpresionCaratula AS caratula_MercaderiaImpresionCaratula, 
            T.idpaisfacturacion AS caratula_idpaisfacturacion, 
            True AS _from0
        FROM CodeFirstDatabase.caratula AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView6()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing catalogo
        [CodeFirstDatabaseSchema.catalogo](T1.catalogo_idcatalogo, T1.catalogo_descripcion, T1.catalogo_sufijoAA)
    FROM (
        SELECT 
            T.idcatalogo AS catalogo_idcatalogo, 
            T.descripcion AS catalogo_descripcion, 
            T.sufijoAA AS catalogo_sufijoAA, 
            True AS _from0
        FROM ContextoDB.catalogo AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView7()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing catalogo
        [Alpha.LibreriaProcesoEvritra.catalogo](T1.catalogo_idcatalogo, T1.catalogo_descripcion, T1.catalogo_sufijoAA)
    FROM (
        SELECT 
            T.idcatalogo AS catalogo_idcatalogo, 
            T.descripcion AS catalogo_descripcion, 
            T.sufijoAA AS catalogo_sufijoAA, 
            True AS _from0
        FROM CodeFirstDatabase.catalogo AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView8()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing catarticulos
        [CodeFirstDatabaseSchema.catarticulos](T1.catarticulos_IdCatalogo, T1.catarticulos_IDARTICULO, T1.catarticulos_ncm, T1.catarticulos_IdUnidad, T1.catarticulos_Cantidad, T1.catarticulos_Preciounitario, T1.catarticulos_Estadistica, T1.catarticulos_valorrelacionestadistica, T1.catarticulos_IdPais, T1.catarticulos_EstadoMerc, T1.catarticulos_Sufijos, T1.catarticulos_descripcion, T1.catarticulos_Biendeuso, T1.catarticulos_codprorrateo, T1.catarticulos_insumostemp, T1.catarticulos_insumosacons, T1.catarticulos_cancelaciones, T1.catarticulos_cancCantidad, T1.catarticulos_cancnroitem, T1.catarticulos_cancnrosubitem, T1.catarticulos_deresp, T1.catarticulos_valorderesp, T1.catarticulos_lapi, T1.catarticulos_KGNETO, T1.catarticulos_FOB, T1.catarticulos_ITFILLER, T1.catarticulos_otros, T1.catarticulos_codigoean, T1.catarticulos_ArtKgUnitario, T1.catarticulos_ONCCACategoria, T1.catarticulos_ONCCACortes, T1.catarticulos_usuario, T1.catarticulos_fecha, T1.catarticulos_estado, T1.catarticulos_idpaisproc, T1.catarticulos_naladisa, T1.[catarticulos.Descripcion_Maria], T1.catarticulos_observacion1, T1.catarticulos_observacion2, T1.catarticulos_observacion3, T1.catarticulos_observacion4, T1.catarticulos_observacion5, T1.catarticulos_observacion6, T1.catarticulos_observacion7, T1.catarticulos_observacion8, T1.catarticulos_observacion9, T1.catarticulos_IDNormasOrigenNCM, T1.catarticulos_IDNormasOrigenNALADISA)
    FROM (
        SELECT 
            T.IdCatalogo AS catarticulos_IdCatalogo, 
            T.IDARTICULO AS catarticulos_IDARTICULO, 
            T.ncm AS catarticulos_ncm, 
            T.IdUnidad AS catarticulos_IdUnidad, 
            T.Cantidad AS catarticulos_Cantidad, 
            T.Preciounitario AS catarticulos_Preciounitario, 
            T.Estadistica AS catarticulos_Estadistica, 
            T.valorrelacionestadistica AS catarticulos_valorrelacionestadistica, 
            T.IdPais AS catarticulos_IdPais, 
            T.EstadoMerc AS catarticulos_EstadoMerc, 
            T.Sufijos AS catarticulos_Sufijos, 
            T.descripcion AS catarticulos_descripcion, 
            T.Biendeuso AS catarticulos_Biendeuso, 
            T.codprorrateo AS catarticulos_codprorrateo, 
            T.insumostemp AS catarticulos_insumostemp, 
            T.insumosacons AS catarticulos_insumosacons, 
            T.cancelaciones AS catarticulos_cancelaciones, 
            T.cancCantidad AS catarticulos_cancCantidad, 
            T.cancnroitem AS catarticulos_cancnroitem, 
            T.cancnrosubitem AS catarticulos_cancnrosubitem, 
            T.deresp AS catarticulos_deresp, 
            T.valorderesp AS catarticulos_valorderesp, 
            T.lapi AS catarticulos_lapi, 
            T.KGNETO AS catarticulos_KGNETO, 
            T.FOB AS catarticulos_FOB, 
            T.ITFILLER AS catarticulos_ITFILLER, 
            T.otros AS catarticulos_otros, 
            T.codigoean AS catarticulos_codigoean, 
            T.ArtKgUnitario AS catarticulos_ArtKgUnitario, 
            T.ONCCACategoria AS catarticulos_ONCCACategoria, 
            T.ONCCACortes AS catarticulos_ONCCACortes, 
            T.usuario AS catarticulos_usuario, 
            T.fecha AS catarticulos_fecha, 
            T.estado AS catarticulos_estado, 
            T.idpaisproc AS catarticulos_idpaisproc, 
            T.naladisa AS catarticulos_naladisa, 
            T.Descripcion_Maria AS [catarticulos.Descripcion_Maria], 
            T.observacion1 AS catarticulos_observacion1, 
            T.observacion2 AS catarticulos_observacion2, 
            T.observacion3 AS catarticulos_observacion3, 
            T.observacion4 AS catarticulos_observacion4, 
            T.observacion5 AS catarticulos_observacion5, 
            T.observacion6 AS catarticulos_observacion6, 
            T.observacion7 AS catarticulos_observacion7, 
            T.observacion8 AS catarticulos_observacion8, 
            T.observacion9 AS catarticulos_observacion9, 
            T.IDNormasOrigenNCM AS catarticulos_IDNormasOrigenNCM, 
            T.IDNormasOrigenNALADISA AS catarticulos_IDNormasOrigenNALADISA, 
            True AS _from0
        FROM ContextoDB.catarticulos AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView9()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing catarticulos
        [Alpha.LibreriaProcesoEvritra.catarticulos](T1.catarticulos_IdCatalogo, T1.catarticulos_IDARTICULO, T1.catarticulos_ncm, T1.catarticulos_IdUnidad, T1.catarticulos_Cantidad, T1.catarticulos_Preciounitario, T1.catarticulos_Estadistica, T1.catarticulos_valorrelacionestadistica, T1.catarticulos_IdPais, T1.catarticulos_EstadoMerc, T1.catarticulos_Sufijos, T1.catarticulos_descripcion, T1.catarticulos_Biendeuso, T1.catarticulos_codprorrateo, T1.catarticulos_insumostemp, T1.catarticulos_insumosacons, T1.catarticulos_cancelaciones, T1.catarticulos_cancCantidad, T1.catarticulos_cancnroitem, T1.catarticulos_cancnrosubitem, T1.catarticulos_deresp, T1.catarticulos_valorderesp, T1.catarticulos_lapi, T1.catarticulos_KGNETO, T1.catarticulos_FOB, T1.catarticulos_ITFILLER, T1.catarticulos_otros, T1.catarticulos_codigoean, T1.catarticulos_ArtKgUnitario, T1.catarticulos_ONCCACategoria, T1.catarticulos_ONCCACortes, T1.catarticulos_usuario, T1.catarticulos_fecha, T1.catarticulos_estado, T1.catarticulos_idpaisproc, T1.catarticulos_naladisa, T1.[catarticulos.Descripcion_Maria], T1.catarticulos_observacion1, T1.catarticulos_observacion2, T1.catarticulos_observacion3, T1.catarticulos_observacion4, T1.catarticulos_observacion5, T1.catarticulos_observacion6, T1.catarticulos_observacion7, T1.catarticulos_observacion8, T1.catarticulos_observacion9, T1.catarticulos_IDNormasOrigenNCM, T1.catarticulos_IDNormasOrigenNALADISA)
    FROM (
        SELECT 
            T.IdCatalogo AS catarticulos_IdCatalogo, 
            T.IDARTICULO AS catarticulos_IDARTICULO, 
            T.ncm AS catarticulos_ncm, 
            T.IdUnidad AS catarticulos_IdUnidad, 
            T.Cantidad AS catarticulos_Cantidad, 
            T.Preciounitario AS catarticulos_Preciounitario, 
            T.Estadistica AS catarticulos_Estadistica, 
            T.valorrelacionestadistica AS catarticulos_valorrelacionestadistica, 
            T.IdPais AS catarticulos_IdPais, 
            T.EstadoMerc AS catarticulos_EstadoMerc, 
            T.Sufijos AS catarticulos_Sufijos, 
            T.descripcion AS catarticulos_descripcion, 
            T.Biendeuso AS catarticulos_Biendeuso, 
            T.codprorrateo AS catarticulos_codprorrateo, 
            T.insumostemp AS catarticulos_insumostemp, 
            T.insumosacons AS catarticulos_insumosacons, 
            T.cancelaciones AS catarticulos_cancelaciones, 
            T.cancCantidad AS catarticulos_cancCantidad, 
            T.cancnroitem AS catarticulos_cancnroitem, 
            T.cancnrosubitem AS catarticulos_cancnrosubitem, 
            T.deresp AS catarticulos_deresp, 
            T.valorderesp AS catarticulos_valorderesp, 
            T.lapi AS catarticulos_lapi, 
            T.KGNETO AS catarticulos_KGNETO, 
            T.FOB AS catarticulos_FOB, 
            T.ITFILLER AS catarticulos_ITFILLER, 
            T.otros AS catarticulos_otros, 
            T.codigoean AS catarticulos_codigoean, 
            T.ArtKgUnitario AS catarticulos_ArtKgUnitario, 
            T.ONCCACategoria AS catarticulos_ONCCACategoria, 
            T.ONCCACortes AS catarticulos_ONCCACortes, 
            T.usuario AS catarticulos_usuario, 
            T.fecha AS catarticulos_fecha, 
            T.estado AS catarticulos_estado, 
            T.idpaisproc AS catarticulos_idpaisproc, 
            T.naladisa AS catarticulos_naladisa, 
            T.Descripcion_Maria AS [catarticulos.Descripcion_Maria], 
            T.observacion1 AS catarticulos_observacion1, 
            T.observacion2 AS catarticulos_observacion2, 
            T.observacion3 AS catarticulos_observacion3, 
            T.observacion4 AS catarticulos_observacion4, 
            T.observacion5 AS catarticulos_observacion5, 
            T.observacion6 AS catarticulos_observacion6, 
            T.observacion7 AS catarticulos_observacion7, 
            T.observacion8 AS catarticulos_observacion8, 
            T.observacion9 AS catarticulos_observacion9, 
            T.IDNormasOrigenNCM AS catarticulos_IDNormasOrigenNCM, 
            T.IDNormasOrigenNALADISA AS catarticulos_IDNormasOrigenNALADISA, 
            True AS _from0
        FROM CodeFirstDatabase.catarticulos AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView10()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing item
        [CodeFirstDatabaseSchema.item](T1.item_id, T1.item_interno, T1.item_IdCatalogo, T1.item_IdArticulo, T1.item_ncm, T1.item_IdUnidad, T1.item_Cantidad, T1.item_Preciounitario, T1.item_Estadistica, T1.item_valorrelacionestadistica, T1.item_idpais, T1.item_EstadoMerc, T1.item_SUFIJOS, T1.item_descripcion, T1.item_Biendeuso, T1.item_codprorrateo, T1.item_insumostemp, T1.item_insumosacons, T1.item_cancelaciones, T1.item_cancCantidad, T1.item_cancnroitem, T1.item_cancnrosubitem, T1.item_naladisa, T1.item_lista, T1.item_totalkneto, T1.item_idproc, T1.item_ajusteinc, T1.item_ajusteded, T1.item_deresp, T1.item_valorderesp, T1.item_regalias, T1.item_standard, T1.item_lapi, T1.item_FobTotal, T1.item_TOTALKBRUTO, T1.item_SBTREI, T1.item_COFEXP, T1.item_lman, T1.item_ITFILLER, T1.item_itflete, T1.item_itseguro, T1.item_itcomext, T1.item_itmodif, T1.item_ONCCACategoria, T1.item_ONCCACortes, T1.item_ONCCAAcuerdo, T1.item_ONCCAElaborador, T1.item_ONCCAEspecie, T1.item_ONCCAFaneador, T1.item_ONCCAMatadero, T1.item_ONCCAMeccoorgbio, T1.item_ONCCARes3106, T1.item_ONCCASisPro, T1.item_tipoitem, T1.item_itemasociado, T1.item_idpaisproc, T1.item_OpcionesIVa, T1.item_OpcionesGanancias, T1.item_mineria, T1.item_itventajas, T1.[item.item_asociado], T1.item_codigoean)
    FROM (
        SELECT 
            T.id AS item_id, 
            T.interno AS item_interno, 
            T.IdCatalogo AS item_IdCatalogo, 
            T.IdArticulo AS item_IdArticulo, 
            T.ncm AS item_ncm, 
            T.IdUnidad AS item_IdUnidad, 
            T.Cantidad AS item_Cantidad, 
            T.Preciounitario AS item_Preciounitario, 
            T.Estadistica AS item_Estadistica, 
            T.valorrelacionestadistica AS item_valorrelacionestadistica, 
            T.idpais AS item_idpais, 
            T.EstadoMerc AS item_EstadoMerc, 
            T.SUFIJOS AS item_SUFIJOS, 
            T.descripcion AS item_descripcion, 
            T.Biendeuso AS item_Biendeuso, 
            T.codprorrateo AS item_codprorrateo, 
            T.insumostemp AS item_insumostemp, 
            T.insumosacons AS item_insumosacons, 
            T.cancelaciones AS item_cancelaciones, 
            T.cancCantidad AS item_cancCantidad, 
            T.cancnroitem AS item_cancnroitem, 
            T.cancnrosubitem AS item_cancnrosubitem, 
            T.naladisa AS item_naladisa, 
            T.lista AS item_lista, 
            T.totalkneto AS item_totalkneto, 
            T.idproc AS item_idproc, 
            T.ajusteinc AS item_ajusteinc, 
            T.ajusteded AS item_ajusteded, 
            T.deresp AS item_deresp, 
            T.valorderesp AS item_valorderesp, 
            T.regalias AS item_regalias, 
            T.standard AS item_standard, 
            T.lapi AS item_lapi, 
            T.FobTotal AS item_FobTotal, 
            T.TOTALKBRUTO AS item_TOTALKBRUTO, 
            T.SBTREI AS item_SBTREI, 
            T.COFEXP AS item_COFEXP, 
            T.lman AS item_lman, 
            T.ITFILLER AS item_ITFILLER, 
            T.itflete AS item_itflete, 
            T.itseguro AS item_itseguro, 
            T.itcomext AS item_itcomext, 
            T.itmodif AS item_itmodif, 
            T.ONCCACategoria AS item_ONCCACategoria, 
            T.ONCCACortes AS item_ONCCACortes, 
            T.ONCCAAcuerdo AS item_ONCCAAcuerdo, 
            T.ONCCAElaborador AS item_ONCCAElaborador, 
            T.ONCCAEspecie AS item_ONCCAEspecie, 
            T.ONCCAFaneador AS item_ONCCAFaneador, 
            T.ONCCAMatadero AS item_ONCCAMatadero, 
            T.ONCCAMeccoorgbio AS item_ONCCAMeccoorgbio, 
            T.ONCCARes3106 AS item_ONCCARes3106, 
            T.ONCCASisPro AS item_ONCCASisPro, 
            T.tipoitem AS item_tipoitem, 
            T.itemasociado AS item_itemasociado, 
            T.idpaisproc AS item_idpaisproc, 
            T.OpcionesIVa AS item_OpcionesIVa, 
            T.OpcionesGanancias AS item_OpcionesGanancias, 
            T.mineria AS item_mineria, 
            T.itventajas AS item_itventajas, 
            T.item_asociado AS [item.item_asociado], 
            T.codigoean AS item_codigoean, 
            True AS _from0
        FROM ContextoDB.item AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView11()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing item
        [Alpha.LibreriaProcesoEvritra.item](T1.item_id, T1.item_interno, T1.item_IdCatalogo, T1.item_IdArticulo, T1.item_ncm, T1.item_IdUnidad, T1.item_Cantidad, T1.item_Preciounitario, T1.item_Estadistica, T1.item_valorrelacionestadistica, T1.item_idpais, T1.item_EstadoMerc, T1.item_SUFIJOS, T1.item_descripcion, T1.item_Biendeuso, T1.item_codprorrateo, T1.item_insumostemp, T1.item_insumosacons, T1.item_cancelaciones, T1.item_cancCantidad, T1.item_cancnroitem, T1.item_cancnrosubitem, T1.item_naladisa, T1.item_lista, T1.item_totalkneto, T1.item_idproc, T1.item_ajusteinc, T1.item_ajusteded, T1.item_deresp, T1.item_valorderesp, T1.item_regalias, T1.item_standard, T1.item_lapi, T1.item_FobTotal, T1.item_TOTALKBRUTO, T1.item_SBTREI, T1.item_COFEXP, T1.item_lman, T1.item_ITFILLER, T1.item_itflete, T1.item_itseguro, T1.item_itcomext, T1.item_itmodif, T1.item_ONCCACategoria, T1.item_ONCCACortes, T1.item_ONCCAAcuerdo, T1.item_ONCCAElaborador, T1.item_ONCCAEspecie, T1.item_ONCCAFaneador, T1.item_ONCCAMatadero, T1.item_ONCCAMeccoorgbio, T1.item_ONCCARes3106, T1.item_ONCCASisPro, T1.item_tipoitem, T1.item_itemasociado, T1.item_idpaisproc, T1.item_OpcionesIVa, T1.item_OpcionesGanancias, T1.item_mineria, T1.item_itventajas, T1.[item.item_asociado], T1.item_codigoean)
    FROM (
        SELECT 
            T.id AS item_id, 
            T.interno AS item_interno, 
            T.IdCatalogo AS item_IdCatalogo, 
            T.IdArticulo AS item_IdArticulo, 
            T.ncm AS item_ncm, 
            T.IdUnidad AS item_IdUnidad, 
            T.Cantidad AS item_Cantidad, 
            T.Preciounitario AS item_Preciounitario, 
            T.Estadistica AS item_Estadistica, 
            T.valorrelacionestadistica AS item_valorrelacionestadistica, 
            T.idpais AS item_idpais, 
            T.EstadoMerc AS item_EstadoMerc, 
            T.SUFIJOS AS item_SUFIJOS, 
            T.descripcion AS item_descripcion, 
            T.Biendeuso AS item_Biendeuso, 
            T.codprorrateo AS item_codprorrateo, 
            T.insumostemp AS item_insumostemp, 
            T.insumosacons AS item_insumosacons, 
            T.cancelaciones AS item_cancelaciones, 
            T.cancCantidad AS item_cancCantidad, 
            T.cancnroitem AS item_cancnroitem, 
            T.cancnrosubitem AS item_cancnrosubitem, 
            T.naladisa AS item_naladisa, 
            T.lista AS item_lista, 
            T.totalkneto AS item_totalkneto, 
            T.idproc AS item_idproc, 
            T.ajusteinc AS item_ajusteinc, 
            T.ajusteded AS item_ajusteded, 
            T.deresp AS item_deresp, 
            T.valorderesp AS item_valorderesp, 
            T.regalias AS item_regalias, 
            T.standard AS item_standard, 
            T.lapi AS item_lapi, 
            T.FobTotal AS item_FobTotal, 
            T.TOTALKBRUTO AS item_TOTALKBRUTO, 
            T.SBTREI AS item_SBTREI, 
            T.COFEXP AS item_COFEXP, 
            T.lman AS item_lman, 
            T.ITFILLER AS item_ITFILLER, 
            T.itflete AS item_itflete, 
            T.itseguro AS item_itseguro, 
            T.itcomext AS item_itcomext, 
            T.itmodif AS item_itmodif, 
            T.ONCCACategoria AS item_ONCCACategoria, 
            T.ONCCACortes AS item_ONCCACortes, 
            T.ONCCAAcuerdo AS item_ONCCAAcuerdo, 
            T.ONCCAElaborador AS item_ONCCAElaborador, 
            T.ONCCAEspecie AS item_ONCCAEspecie, 
            T.ONCCAFaneador AS item_ONCCAFaneador, 
            T.ONCCAMatadero AS item_ONCCAMatadero, 
            T.ONCCAMeccoorgbio AS item_ONCCAMeccoorgbio, 
            T.ONCCARes3106 AS item_ONCCARes3106, 
            T.ONCCASisPro AS item_ONCCASisPro, 
            T.tipoitem AS item_tipoitem, 
            T.itemasociado AS item_itemasociado, 
            T.idpaisproc AS item_idpaisproc, 
            T.OpcionesIVa AS item_OpcionesIVa, 
            T.OpcionesGanancias AS item_OpcionesGanancias, 
            T.mineria AS item_mineria, 
            T.itventajas AS item_itventajas, 
            T.item_asociado AS [item.item_asociado], 
            T.codigoean AS item_codigoean, 
            True AS _from0
        FROM CodeFirstDatabase.item AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView12()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing itemliq
        [CodeFirstDatabaseSchema.itemliq](T1.itemliq_iditem, T1.itemliq_idconceptos, T1.itemliq_interno, T1.itemliq_valor, T1.itemliq_conceptos, T1.itemliq_porcentaje, T1.itemliq_PGC, T1.itemliq_motivo, T1.itemliq_baseimp, T1.itemliq_total, T1.itemliq_porcentajeb)
    FROM (
        SELECT 
            T.iditem AS itemliq_iditem, 
            T.idconceptos AS itemliq_idconceptos, 
            T.interno AS itemliq_interno, 
            T.valor AS itemliq_valor, 
            T.conceptos AS itemliq_conceptos, 
            T.porcentaje AS itemliq_porcentaje, 
            T.PGC AS itemliq_PGC, 
            T.motivo AS itemliq_motivo, 
            T.baseimp AS itemliq_baseimp, 
            T.total AS itemliq_total, 
            T.porcentajeb AS itemliq_porcentajeb, 
            True AS _from0
        FROM ContextoDB.itemliq AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView13()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing itemliq
        [Alpha.LibreriaProcesoEvritra.itemliq](T1.itemliq_iditem, T1.itemliq_idconceptos, T1.itemliq_interno, T1.itemliq_valor, T1.itemliq_conceptos, T1.itemliq_porcentaje, T1.itemliq_PGC, T1.itemliq_motivo, T1.itemliq_baseimp, T1.itemliq_total, T1.itemliq_porcentajeb)
    FROM (
        SELECT 
            T.iditem AS itemliq_iditem, 
            T.idconceptos AS itemliq_idconceptos, 
            T.interno AS itemliq_interno, 
            T.valor AS itemliq_valor, 
            T.conceptos AS itemliq_conceptos, 
            T.porcentaje AS itemliq_porcentaje, 
            T.PGC AS itemliq_PGC, 
            T.motivo AS itemliq_motivo, 
            T.baseimp AS itemliq_baseimp, 
            T.total AS itemliq_total, 
            T.porcentajeb AS itemliq_porcentajeb, 
            True AS _from0
        FROM CodeFirstDatabase.itemliq AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView14()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing JBACaratula
        [CodeFirstDatabaseSchema.JBACaratula](T1.JBACaratula_ID, T1.JBACaratula_Interno, T1.JBACaratula_GuiaMadre, T1.JBACaratula_CuitImpoExpo, T1.JBACaratula_NombreImpoExpo, T1.JBACaratula_ETA, T1.JBACaratula_PaisOrigen, T1.JBACaratula_PaisDestino, T1.JBACaratula_MedioTransporte, T1.JBACaratula_GuiaHija, T1.JBACaratula_TipoOperacion, T1.JBACaratula_FechaCreacion, T1.JBACaratula_Transferido, T1.JBACaratula_FechaTransferencia)
    FROM (
        SELECT 
            T.ID AS JBACaratula_ID, 
            T.Interno AS JBACaratula_Interno, 
            T.GuiaMadre AS JBACaratula_GuiaMadre, 
            T.CuitImpoExpo AS JBACaratula_CuitImpoExpo, 
            T.NombreImpoExpo AS JBACaratula_NombreImpoExpo, 
            T.ETA AS JBACaratula_ETA, 
            T.PaisOrigen AS JBACaratula_PaisOrigen, 
            T.PaisDestino AS JBACaratula_PaisDestino, 
            T.MedioTransporte AS JBACaratula_MedioTransporte, 
            T.GuiaHija AS JBACaratula_GuiaHija, 
            T.TipoOperacion AS JBACaratula_TipoOperacion, 
            T.FechaCreacion AS JBACaratula_FechaCreacion, 
            T.Transferido AS JBACaratula_Transferido, 
            T.FechaTransferencia AS JBACaratula_FechaTransferencia, 
            True AS _from0
        FROM ContextoDB.JBACaratula AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView15()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing JBACaratula
        [Alpha.LibreriaProcesoEvritra.JBACaratula](T1.JBACaratula_ID, T1.JBACaratula_Interno, T1.JBACaratula_GuiaMadre, T1.JBACaratula_CuitImpoExpo, T1.JBACaratula_NombreImpoExpo, T1.JBACaratula_ETA, T1.JBACaratula_PaisOrigen, T1.JBACaratula_PaisDestino, T1.JBACaratula_MedioTransporte, T1.JBACaratula_GuiaHija, T1.JBACaratula_TipoOperacion, T1.JBACaratula_FechaCreacion, T1.JBACaratula_Transferido, T1.JBACaratula_FechaTransferencia)
    FROM (
        SELECT 
            T.ID AS JBACaratula_ID, 
            T.Interno AS JBACaratula_Interno, 
            T.GuiaMadre AS JBACaratula_GuiaMadre, 
            T.CuitImpoExpo AS JBACaratula_CuitImpoExpo, 
            T.NombreImpoExpo AS JBACaratula_NombreImpoExpo, 
            T.ETA AS JBACaratula_ETA, 
            T.PaisOrigen AS JBACaratula_PaisOrigen, 
            T.PaisDestino AS JBACaratula_PaisDestino, 
            T.MedioTransporte AS JBACaratula_MedioTransporte, 
            T.GuiaHija AS JBACaratula_GuiaHija, 
            T.TipoOperacion AS JBACaratula_TipoOperacion, 
            T.FechaCreacion AS JBACaratula_FechaCreacion, 
            T.Transferido AS JBACaratula_Transferido, 
            T.FechaTransferencia AS JBACaratula_FechaTransferencia, 
            True AS _from0
        FROM CodeFirstDatabase.JBACaratula AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView16()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing liqcero
        [CodeFirstDatabaseSchema.liqcero](T1.liqcero_idconcepto, T1.liqcero_interno, T1.liqcero_concepto, T1.liqcero_valor, T1.liqcero_PGC)
    FROM (
        SELECT 
            T.idconcepto AS liqcero_idconcepto, 
            T.interno AS liqcero_interno, 
            T.concepto AS liqcero_concepto, 
            T.valor AS liqcero_valor, 
            T.PGC AS liqcero_PGC, 
            True AS _from0
        FROM ContextoDB.liqcero AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView17()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing liqcero
        [Alpha.LibreriaProcesoEvritra.liqcero](T1.liqcero_idconcepto, T1.liqcero_interno, T1.liqcero_concepto, T1.liqcero_valor, T1.liqcero_PGC)
    FROM (
        SELECT 
            T.idconcepto AS liqcero_idconcepto, 
            T.interno AS liqcero_interno, 
            T.concepto AS liqcero_concepto, 
            T.valor AS liqcero_valor, 
            T.PGC AS liqcero_PGC, 
            True AS _from0
        FROM CodeFirstDatabase.liqcero AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView18()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing MapeoXMLAduana
        [CodeFirstDatabaseSchema.MapeoXMLAduana](T1.MapeoXMLAduana_CodigoPaisXML, T1.MapeoXMLAduana_CodigoPaisAduana)
    FROM (
        SELECT 
            T.CodigoPaisXML AS MapeoXMLAduana_CodigoPaisXML, 
            T.CodigoPaisAduana AS MapeoXMLAduana_CodigoPaisAduana, 
            True AS _from0
        FROM ContextoDB.MapeoXMLAduana AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView19()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing PAIS
        [CodeFirstDatabaseSchema.PAIS](T1.PAIS_id, T1.PAIS_descripcion)
    FROM (
        SELECT 
            T.id AS PAIS_id, 
            T.descripcion AS PAIS_descripcion, 
            True AS _from0
        FROM ContextoDB.PAIS AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView20()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing MapeoXMLAduana
        [Alpha.LibreriaProcesoEvritra.MapeoXMLAduana](T1.MapeoXMLAduana_CodigoPaisXML, T1.MapeoXMLAduana_CodigoPaisAduana)
    FROM (
        SELECT 
            T.CodigoPaisXML AS MapeoXMLAduana_CodigoPaisXML, 
            T.CodigoPaisAduana AS MapeoXMLAduana_CodigoPaisAduana, 
            True AS _from0
        FROM CodeFirstDatabase.MapeoXMLAduana AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView21()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing PAIS
        [Alpha.LibreriaProcesoEvritra.PAIS](T1.PAIS_id, T1.PAIS_descripcion)
    FROM (
        SELECT 
            T.id AS PAIS_id, 
            T.descripcion AS PAIS_descripcion, 
            True AS _from0
        FROM CodeFirstDatabase.PAIS AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView22()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ncm
        [CodeFirstDatabaseSchema.ncm](T1.ncm_001, T1.ncm_002, T1.ncm_003, T1.ncm_004, T1.ncm_005, T1.ncm_006, T1.ncm_007, T1.ncm_008, T1.ncm_009, T1.ncm_010, T1.ncm_011, T1.ncm_012, T1.ncm_013, T1.ncm_014, T1.ncm_015, T1.ncm_016, T1.ncm_017, T1.ncm_018, T1.ncm_019, T1.ncm_020, T1.ncm_021, T1.ncm_022, T1.ncm_023, T1.ncm_024, T1.ncm_025, T1.ncm_026, T1.ncm_027, T1.ncm_028, T1.ncm_029, T1.ncm_030, T1.ncm_031, T1.ncm_032, T1.ncm_033, T1.ncm_034, T1.ncm_035, T1.ncm_036, T1.ncm_037, T1.ncm_038, T1.ncm_039, T1.ncm_040, T1.ncm_041, T1.ncm_042, T1.ncm_043, T1.ncm_044, T1.ncm_045, T1.ncm_046, T1.ncm_047, T1.ncm_048, T1.ncm_049, T1.ncm_050, T1.ncm_051, T1.ncm_052, T1.ncm_053, T1.ncm_054, T1.ncm_055, T1.ncm_056, T1.ncm_057, T1.ncm_058, T1.ncm_059, T1.ncm_060, T1.ncm_061, T1.ncm_062, T1.ncm_063, T1.ncm_064, T1.ncm_065, T1.ncm_066, T1.ncm_067, T1.ncm_068, T1.ncm_069, T1.ncm_070, T1.ncm_071, T1.ncm_072, T1.ncm_073, T1.ncm_074, T1.ncm_075, T1.ncm_076, T1.[ncm.POSICION_ARANCELARIA])
    FROM (
        SELECT 
            T.C001 AS ncm_001, 
            T.C002 AS ncm_002, 
            T.C003 AS ncm_003, 
            T.C004 AS ncm_004, 
            T.C005 AS ncm_005, 
            T.C006 AS ncm_006, 
            T.C007 AS ncm_007, 
            T.C008 AS ncm_008, 
            T.C009 AS ncm_009, 
            T.C010 AS ncm_010, 
            T.C011 AS ncm_011, 
            T.C012 AS ncm_012, 
            T.C013 AS ncm_013, 
            T.C014 AS ncm_014, 
            T.C015 AS ncm_015, 
            T.C016 AS ncm_016, 
            T.C017 AS ncm_017, 
            T.C018 AS ncm_018, 
            T.C019 AS ncm_019, 
            T.C020 AS ncm_020, 
            T.C021 AS ncm_021, 
            T.C022 AS ncm_022, 
            T.C023 AS ncm_023, 
            T.C024 AS ncm_024, 
            T.C025 AS ncm_025, 
            T.C026 AS ncm_026, 
            T.C027 AS ncm_027, 
            T.C028 AS ncm_028, 
            T.C029 AS ncm_029, 
            T.C030 AS ncm_030, 
            T.C031 AS ncm_031, 
            T.C032 AS ncm_032, 
            T.C033 AS ncm_033, 
            T.C034 AS ncm_034, 
            T.C035 AS ncm_035, 
            T.C036 AS ncm_036, 
            T.C037 AS ncm_037, 
            T.C038 AS ncm_038, 
            T.C039 AS ncm_039, 
            T.C040 AS ncm_040, 
            T.C041 AS ncm_041, 
            T.C042 AS ncm_042, 
            T.C043 AS ncm_043, 
            T.C044 AS ncm_044, 
            T.C045 AS ncm_045, 
            T.C046 AS ncm_046, 
            T.C047 AS ncm_047, 
            T.C048 AS ncm_048, 
            T.C049 AS ncm_049, 
            T.C050 AS ncm_050, 
            T.C051 AS ncm_051, 
            T.C052 AS ncm_052, 
            T.C053 AS ncm_053, 
            T.C054 AS ncm_054, 
            T.C055 AS ncm_055, 
            T.C056 AS ncm_056, 
            T.C057 AS ncm_057, 
            T.C058 AS ncm_058, 
            T.C059 AS ncm_059, 
            T.C060 AS ncm_060, 
            T.C061 AS ncm_061, 
            T.C062 AS ncm_062, 
            T.C063 AS ncm_063, 
            T.C064 AS ncm_064, 
            T.C065 AS ncm_065, 
            T.C066 AS ncm_066, 
            T.C067 AS ncm_067, 
            T.C068 AS ncm_068, 
            T.C069 AS ncm_069, 
            T.C070 AS ncm_070, 
            T.C071 AS ncm_071, 
            T.C072 AS ncm_072, 
            T.C073 AS ncm_073, 
            T.C074 AS ncm_074, 
            T.C075 AS ncm_075, 
            T.C076 AS ncm_076, 
            T.POSICION_ARANCELARIA AS [ncm.POSICION_ARANCELARIA], 
            True AS _from0
        FROM ContextoDB.ncm AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView23()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ncm
        [Alpha.LibreriaProcesoEvritra.ncm](T1.ncm_C001, T1.ncm_C002, T1.ncm_C003, T1.ncm_C004, T1.ncm_C005, T1.ncm_C006, T1.ncm_C007, T1.ncm_C008, T1.ncm_C009, T1.ncm_C010, T1.ncm_C011, T1.ncm_C012, T1.ncm_C013, T1.ncm_C014, T1.ncm_C015, T1.ncm_C016, T1.ncm_C017, T1.ncm_C018, T1.ncm_C019, T1.ncm_C020, T1.ncm_C021, T1.ncm_C022, T1.ncm_C023, T1.ncm_C024, T1.ncm_C025, T1.ncm_C026, T1.ncm_C027, T1.ncm_C028, T1.ncm_C029, T1.ncm_C030, T1.ncm_C031, T1.ncm_C032, T1.ncm_C033, T1.ncm_C034, T1.ncm_C035, T1.ncm_C036, T1.ncm_C037, T1.ncm_C038, T1.ncm_C039, T1.ncm_C040, T1.ncm_C041, T1.ncm_C042, T1.ncm_C043, T1.ncm_C044, T1.ncm_C045, T1.ncm_C046, T1.ncm_C047, T1.ncm_C048, T1.ncm_C049, T1.ncm_C050, T1.ncm_C051, T1.ncm_C052, T1.ncm_C053, T1.ncm_C054, T1.ncm_C055, T1.ncm_C056, T1.ncm_C057, T1.ncm_C058, T1.ncm_C059, T1.ncm_C060, T1.ncm_C061, T1.ncm_C062, T1.ncm_C063, T1.ncm_C064, T1.ncm_C065, T1.ncm_C066, T1.ncm_C067, T1.ncm_C068, T1.ncm_C069, T1.ncm_C070, T1.ncm_C071, T1.ncm_C072, T1.ncm_C073, T1.ncm_C074, T1.ncm_C075, T1.ncm_C076, T1.[ncm.POSICION_ARANCELARIA])
    FROM (
        SELECT 
            T.[001] AS ncm_C001, 
            T.[002] AS ncm_C002, 
            T.[003] AS ncm_C003, 
            T.[004] AS ncm_C004, 
            T.[005] AS ncm_C005, 
            T.[006] AS ncm_C006, 
            T.[007] AS ncm_C007, 
            T.[008] AS ncm_C008, 
            T.[009] AS ncm_C009, 
            T.[010] AS ncm_C010, 
            T.[011] AS ncm_C011, 
            T.[012] AS ncm_C012, 
            T.[013] AS ncm_C013, 
            T.[014] AS ncm_C014, 
            T.[015] AS ncm_C015, 
            T.[016] AS ncm_C016, 
            T.[017] AS ncm_C017, 
            T.[018] AS ncm_C018, 
            T.[019] AS ncm_C019, 
            T.[020] AS ncm_C020, 
            T.[021] AS ncm_C021, 
            T.[022] AS ncm_C022, 
            T.[023] AS ncm_C023, 
            T.[024] AS ncm_C024, 
            T.[025] AS ncm_C025, 
            T.[026] AS ncm_C026, 
            T.[027] AS ncm_C027, 
            T.[028] AS ncm_C028, 
            T.[029] AS ncm_C029, 
            T.[030] AS ncm_C030, 
            T.[031] AS ncm_C031, 
            T.[032] AS ncm_C032, 
            T.[033] AS ncm_C033, 
            T.[034] AS ncm_C034, 
            T.[035] AS ncm_C035, 
            T.[036] AS ncm_C036, 
            T.[037] AS ncm_C037, 
            T.[038] AS ncm_C038, 
            T.[039] AS ncm_C039, 
            T.[040] AS ncm_C040, 
            T.[041] AS ncm_C041, 
            T.[042] AS ncm_C042, 
            T.[043] AS ncm_C043, 
            T.[044] AS ncm_C044, 
            T.[045] AS ncm_C045, 
            T.[046] AS ncm_C046, 
            T.[047] AS ncm_C047, 
            T.[048] AS ncm_C048, 
            T.[049] AS ncm_C049, 
            T.[050] AS ncm_C050, 
            T.[051] AS ncm_C051, 
            T.[052] AS ncm_C052, 
            T.[053] AS ncm_C053, 
            T.[054] AS ncm_C054, 
            T.[055] AS ncm_C055, 
            T.[056] AS ncm_C056, 
            T.[057] AS ncm_C057, 
            T.[058] AS ncm_C058, 
            T.[059] AS ncm_C059, 
            T.[060] AS ncm_C060, 
            T.[061] AS ncm_C061, 
            T.[062] AS ncm_C062, 
            T.[063] AS ncm_C063, 
            T.[064] AS ncm_C064, 
            T.[065] AS ncm_C065, 
            T.[066] AS ncm_C066, 
            T.[067] AS ncm_C067, 
            T.[068] AS ncm_C068, 
            T.[069] AS ncm_C069, 
            T.[070] AS ncm_C070, 
            T.[071] AS ncm_C071, 
            T.[072] AS ncm_C072, 
            T.[073] AS ncm_C073, 
            T.[074] AS ncm_C074, 
            T.[075] AS ncm_C075, 
            T.[076] AS ncm_C076, 
            T.POSICION_ARANCELARIA AS [ncm.POSICION_ARANCELARIA], 
            True AS _from0
        FROM CodeFirstDatabase.ncm AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView24()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing subitems
        [CodeFirstDatabaseSchema.subitems](T1.subitems_id, T1.subitems_id2, T1.subitems_interno, T1.subitems_IdCatalogo, T1.subitems_IDARTICULO, T1.subitems_ncm, T1.subitems_IdUnidad, T1.subitems_Cantidad, T1.subitems_Preciounitario, T1.subitems_Estadistica, T1.subitems_valorrelacionestadistica, T1.subitems_IdPais, T1.subitems_EstadoMerc, T1.subitems_descripcion, T1.subitems_Biendeuso, T1.subitems_codprorrateo, T1.subitems_insumostemp, T1.subitems_insumosacons, T1.subitems_cancelaciones, T1.subitems_cancCantidad, T1.subitems_cancnroitem, T1.subitems_cancnrosubitem, T1.subitems_deresp, T1.subitems_valorderesp, T1.subitems_SUFIJOS, T1.subitems_lapi, T1.subitems_KGNETO, T1.subitems_KGBRUTO, T1.subitems_FOB, T1.subitems_SBTREI, T1.subitems_ITFILLER, T1.subitems_otros, T1.subitems_codigoean, T1.subitems_ONCCACategoria, T1.subitems_ONCCACortes, T1.subitems_idext, T1.subitems_certorig, T1.subitems_ctit, T1.subitems_tipoitem, T1.subitems_idpaisproc, T1.subitems_idexportacion, T1.subitems_ajusteincluir, T1.subitems_ajustededucir, T1.subitems_naladisa, T1.[subitems.Descripcion_Maria], T1.[subitems.factura_nro], T1.subitems_itventajas, T1.subitems_NROITEM, T1.subitems_NROSUBITEM, T1.[subitems.item_asociado], T1.subitems_CodArtAlternativo, T1.subitems_IDNormasOrigenNCM, T1.subitems_IDNormasOrigenNALADISA)
    FROM (
        SELECT 
            T.id AS subitems_id, 
            T.id2 AS subitems_id2, 
            T.interno AS subitems_interno, 
            T.IdCatalogo AS subitems_IdCatalogo, 
            T.IDARTICULO AS subitems_IDARTICULO, 
            T.ncm AS subitems_ncm, 
            T.IdUnidad AS subitems_IdUnidad, 
            T.Cantidad AS subitems_Cantidad, 
            T.Preciounitario AS subitems_Preciounitario, 
            T.Estadistica AS subitems_Estadistica, 
            T.valorrelacionestadistica AS subitems_valorrelacionestadistica, 
            T.IdPais AS subitems_IdPais, 
            T.EstadoMerc AS subitems_EstadoMerc, 
            T.descripcion AS subitems_descripcion, 
            T.Biendeuso AS subitems_Biendeuso, 
            T.codprorrateo AS subitems_codprorrateo, 
            T.insumostemp AS subitems_insumostemp, 
            T.insumosacons AS subitems_insumosacons, 
            T.cancelaciones AS subitems_cancelaciones, 
            T.cancCantidad AS subitems_cancCantidad, 
            T.cancnroitem AS subitems_cancnroitem, 
            T.cancnrosubitem AS subitems_cancnrosubitem, 
            T.deresp AS subitems_deresp, 
            T.valorderesp AS subitems_valorderesp, 
            T.SUFIJOS AS subitems_SUFIJOS, 
            T.lapi AS subitems_lapi, 
            T.KGNETO AS subitems_KGNETO, 
            T.KGBRUTO AS subitems_KGBRUTO, 
            T.FOB AS subitems_FOB, 
            T.SBTREI AS subitems_SBTREI, 
            T.ITFILLER AS subitems_ITFILLER, 
            T.otros AS subitems_otros, 
            T.codigoean AS subitems_codigoean, 
            T.ONCCACategoria AS subitems_ONCCACategoria, 
            T.ONCCACortes AS subitems_ONCCACortes, 
            T.idext AS subitems_idext, 
            T.certorig AS subitems_certorig, 
            T.ctit AS subitems_ctit, 
            T.tipoitem AS subitems_tipoitem, 
            T.idpaisproc AS subitems_idpaisproc, 
            T.idexportacion AS subitems_idexportacion, 
            T.ajusteincluir AS subitems_ajusteincluir, 
            T.ajustededucir AS subitems_ajustededucir, 
            T.naladisa AS subitems_naladisa, 
            T.Descripcion_Maria AS [subitems.Descripcion_Maria], 
            T.factura_nro AS [subitems.factura_nro], 
            T.itventajas AS subitems_itventajas, 
            T.NROITEM AS subitems_NROITEM, 
            T.NROSUBITEM AS subitems_NROSUBITEM, 
            T.item_asociado AS [subitems.item_asociado], 
            T.CodArtAlternativo AS subitems_CodArtAlternativo, 
            T.IDNormasOrigenNCM AS subitems_IDNormasOrigenNCM, 
            T.IDNormasOrigenNALADISA AS subitems_IDNormasOrigenNALADISA, 
            True AS _from0
        FROM ContextoDB.subitems AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView25()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing subitems
        [Alpha.LibreriaProcesoEvritra.subitems](T1.subitems_id, T1.subitems_id2, T1.subitems_interno, T1.subitems_IdCatalogo, T1.subitems_IDARTICULO, T1.subitems_ncm, T1.subitems_IdUnidad, T1.subitems_Cantidad, T1.subitems_Preciounitario, T1.subitems_Estadistica, T1.subitems_valorrelacionestadistica, T1.subitems_IdPais, T1.subitems_EstadoMerc, T1.subitems_descripcion, T1.subitems_Biendeuso, T1.subitems_codprorrateo, T1.subitems_insumostemp, T1.subitems_insumosacons, T1.subitems_cancelaciones, T1.subitems_cancCantidad, T1.subitems_cancnroitem, T1.subitems_cancnrosubitem, T1.subitems_deresp, T1.subitems_valorderesp, T1.subitems_SUFIJOS, T1.subitems_lapi, T1.subitems_KGNETO, T1.subitems_KGBRUTO, T1.subitems_FOB, T1.subitems_SBTREI, T1.subitems_ITFILLER, T1.subitems_otros, T1.subitems_codigoean, T1.subitems_ONCCACategoria, T1.subitems_ONCCACortes, T1.subitems_idext, T1.subitems_certorig, T1.subitems_ctit, T1.subitems_tipoitem, T1.subitems_idpaisproc, T1.subitems_idexportacion, T1.subitems_ajusteincluir, T1.subitems_ajustededucir, T1.subitems_naladisa, T1.[subitems.Descripcion_Maria], T1.[subitems.factura_nro], T1.subitems_itventajas, T1.subitems_NROITEM, T1.subitems_NROSUBITEM, T1.[subitems.item_asociado], T1.subitems_CodArtAlternativo, T1.subitems_IDNormasOrigenNCM, T1.subitems_IDNormasOrigenNALADISA)
    FROM (
        SELECT 
            T.id AS subitems_id, 
            T.id2 AS subitems_id2, 
            T.interno AS subitems_interno, 
            T.IdCatalogo AS subitems_IdCatalogo, 
            T.IDARTICULO AS subitems_IDARTICULO, 
            T.ncm AS subitems_ncm, 
            T.IdUnidad AS subitems_IdUnidad, 
            T.Cantidad AS subitems_Cantidad, 
            T.Preciounitario AS subitems_Preciounitario, 
            T.Estadistica AS subitems_Estadistica, 
            T.valorrelacionestadistica AS subitems_valorrelacionestadistica, 
            T.IdPais AS subitems_IdPais, 
            T.EstadoMerc AS subitems_EstadoMerc, 
            T.descripcion AS subitems_descripcion, 
            T.Biendeuso AS subitems_Biendeuso, 
            T.codprorrateo AS subitems_codprorrateo, 
            T.insumostemp AS subitems_insumostemp, 
            T.insumosacons AS subitems_insumosacons, 
            T.cancelaciones AS subitems_cancelaciones, 
            T.cancCantidad AS subitems_cancCantidad, 
            T.cancnroitem AS subitems_cancnroitem, 
            T.cancnrosubitem AS subitems_cancnrosubitem, 
            T.deresp AS subitems_deresp, 
            T.valorderesp AS subitems_valorderesp, 
            T.SUFIJOS AS subitems_SUFIJOS, 
            T.lapi AS subitems_lapi, 
            T.KGNETO AS subitems_KGNETO, 
            T.KGBRUTO AS subitems_KGBRUTO, 
            T.FOB AS subitems_FOB, 
            T.SBTREI AS subitems_SBTREI, 
            T.ITFILLER AS subitems_ITFILLER, 
            T.otros AS subitems_otros, 
            T.codigoean AS subitems_codigoean, 
            T.ONCCACategoria AS subitems_ONCCACategoria, 
            T.ONCCACortes AS subitems_ONCCACortes, 
            T.idext AS subitems_idext, 
            T.certorig AS subitems_certorig, 
            T.ctit AS subitems_ctit, 
            T.tipoitem AS subitems_tipoitem, 
            T.idpaisproc AS subitems_idpaisproc, 
            T.idexportacion AS subitems_idexportacion, 
            T.ajusteincluir AS subitems_ajusteincluir, 
            T.ajustededucir AS subitems_ajustededucir, 
            T.naladisa AS subitems_naladisa, 
            T.Descripcion_Maria AS [subitems.Descripcion_Maria], 
            T.factura_nro AS [subitems.factura_nro], 
            T.itventajas AS subitems_itventajas, 
            T.NROITEM AS subitems_NROITEM, 
            T.NROSUBITEM AS subitems_NROSUBITEM, 
            T.item_asociado AS [subitems.item_asociado], 
            T.CodArtAlternativo AS subitems_CodArtAlternativo, 
            T.IDNormasOrigenNCM AS subitems_IDNormasOrigenNCM, 
            T.IDNormasOrigenNALADISA AS subitems_IDNormasOrigenNALADISA, 
            True AS _from0
        FROM CodeFirstDatabase.subitems AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView26()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SUFIDOS
        [CodeFirstDatabaseSchema.SUFIDOS](T1.SUFIDOS_SIM, T1.SUFIDOS_SUFIJO, T1.SUFIDOS_NORMA, T1.SUFIDOS_DETALLE)
    FROM (
        SELECT 
            T.SIM AS SUFIDOS_SIM, 
            T.SUFIJO AS SUFIDOS_SUFIJO, 
            T.NORMA AS SUFIDOS_NORMA, 
            T.DETALLE AS SUFIDOS_DETALLE, 
            True AS _from0
        FROM ContextoDB.SUFIDOS AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView27()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SUFIDOS
        [Alpha.LibreriaProcesoEvritra.SUFIDOS](T1.SUFIDOS_SIM, T1.SUFIDOS_SUFIJO, T1.SUFIDOS_NORMA, T1.SUFIDOS_DETALLE)
    FROM (
        SELECT 
            T.SIM AS SUFIDOS_SIM, 
            T.SUFIJO AS SUFIDOS_SUFIJO, 
            T.NORMA AS SUFIDOS_NORMA, 
            T.DETALLE AS SUFIDOS_DETALLE, 
            True AS _from0
        FROM CodeFirstDatabase.SUFIDOS AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView28()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing unidades
        [CodeFirstDatabaseSchema.unidades](T1.unidades_id, T1.unidades_Descripcion, T1.unidades_simple)
    FROM (
        SELECT 
            T.id AS unidades_id, 
            T.Descripcion AS unidades_Descripcion, 
            T.simple AS unidades_simple, 
            True AS _from0
        FROM ContextoDB.unidades AS T
    ) AS T1");
        }
        
        private static DbMappingView GetView29()
        {
            return new DbMappingView(@"
    SELECT VALUE -- Constructing unidades
        [Alpha.LibreriaProcesoEvritra.unidades](T1.unidades_id, T1.unidades_Descripcion, T1.unidades_simple)
    FROM (
        SELECT 
            T.id AS unidades_id, 
            T.Descripcion AS unidades_Descripcion, 
            T.simple AS unidades_simple, 
            True AS _from0
        FROM CodeFirstDatabase.unidades AS T
    ) AS T1");
        }
    }
}
