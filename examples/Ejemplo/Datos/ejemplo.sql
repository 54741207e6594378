-- Una declaración de ejemplo (la de Datos/evritra.xml, interno E-8800): psql -d sintia -f ejemplo.sql
INSERT INTO dbo."CaratulaLN" ("InternoNro", "FechaCreacion", "InternoCliente", "NroDocTransporte", "BGMControl", "paisOrigen", "countryCodeOrigen",
    "paisDestino", "countryCodeDestino", "referenciaAAM", "NroFactura", "NroOficializacion", "NombreImportador", "CuitImportador")
VALUES ('E-8800', now(), 'PED-8800', '9988776655', 'BGM-8800', 'United States', 'US', 'Argentina', 'AR', '0000008800', 'INV-8800',
    '26001IC04008800K', 'Evritra Global Technology', '30715385712');
INSERT INTO dbo."ArticuloLN" ("InternoNro", "IDExterno", "ArticuloNro", "CodigoProducto", "NCM", "Descripcion", "PaisOrigen", "UnidadDeclarada",
    "Cantidad", "Unitario", "Total", "KgNeto", "KgBruto", "ItemFactura")
VALUES ('E-8800', '1', 'EV-SW24', 'SW-24', '8517620000', 'Switch de red 24 puertos', 'CN', '07', 4, 150, 600, 12.4, 0, '1'),
       ('E-8800', '2', 'EV-PC5M', 'PC-5M', NULL, 'Cable de red 5 m', NULL, '01', 100, 4, 400, 0, 0, '2');
INSERT INTO dbo.caratula (interno, fobdivisas, fletedivisas, segurodivisas, idempresa) VALUES ('E-8800', 1000, 80, 10, 1);
INSERT INTO dbo.subitems (id, interno, "IDARTICULO", "NROITEM", "NROSUBITEM", "FOB", "Cantidad", idext)
VALUES (8801, 'E-8800', 'EV-SW24', '1', '1', 600, 4, 1), (8802, 'E-8800', 'EV-PC5M', '1', '2', 400, 100, 2);

\connect maria
INSERT INTO dbo."CARATULA_CARATULA" ("DESPACHO", "DOC_TRANSPORTE", "NOMBRE_IMPO_EXPO", "MONTO_FLETE", "MONTO_SEGURO", "MONTO_FOB", "COTIZACION_PAGOS", "FECHA_OFICIALIZACION")
VALUES ('26001IC04008800K', '9988776655', 'Evritra Global Technology', '80.00', '10.00', '1000.00', '1.000000', '02/12/2026');
INSERT INTO dbo."CARATULA_LIQUIDACIONES" ("NRO_LINEA", "IDN_DESPACHO", "CODIGO_CONCEPTO", "MONTO_CONCEPTO")
VALUES ('1', '26001IC04008800K', '010', '160.00'), ('2', '26001IC04008800K', '011', '30.00'), ('3', '26001IC04008800K', '415', '229.80'),
       ('4', '26001IC04008800K', '422', '219.90'), ('5', '26001IC04008800K', '424', '65.97'), ('6', '26001IC04008800K', '500', '10.00');
INSERT INTO dbo."ITEMS_ARTICULOS" ("NRO_ITEM", "IDN_DESPACHO", "NRO_ITEM_A_CANCELAR", "MONTO_FOB_DOL", "MONTO_FLETE", "MONTO_SEGURO")
VALUES ('1', '26001IC04008800K', '1', '1000.00', '80.00', '10.00');
INSERT INTO dbo."ITEMS_SUBITEMS" ("IDN_DESPACHO", "IDN_ITEM", "NRO_SUBITEM", "MONTO_FOB_DOL")
VALUES ('26001IC04008800K', '1', '1', '600.00'), ('26001IC04008800K', '1', '2', '400.00');
INSERT INTO dbo."ITEMS_LIQUIDACION_ITEM" ("NRO_LINEA", "IDN_DESPACHO", "IDN_ITEM", "CODIGO_CONCEPTO", "MONTO_CONCEPTO")
VALUES ('1', '26001IC04008800K', '1', '010', '160.00'), ('2', '26001IC04008800K', '1', '011', '30.00'), ('3', '26001IC04008800K', '1', '415', '229.80'),
       ('4', '26001IC04008800K', '1', '422', '219.90'), ('5', '26001IC04008800K', '1', '424', '65.97'), ('6', '26001IC04008800K', '1', '450', '21.99');
