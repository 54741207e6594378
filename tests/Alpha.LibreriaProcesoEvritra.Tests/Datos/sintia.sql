INSERT INTO dbo."CaratulaLN" ("InternoNro", "NroDocTransporte", "NroFactura", "referenciaAAM", "BGMControl", "countryCodeOrigen", "countryCodeDestino", "NroOficializacion", "NombreImportador")
VALUES ('T-001', 'AWB123', 'F-Ñ01', '0000004711', 'BGM-77', 'DE', 'AR', '26001IC04000123A', 'EVRITRA ARGENTINA SRL');
INSERT INTO dbo."ArticuloLN" ("InternoNro", "IDExterno", "ArticuloNro", "CodigoProducto", "ItemFactura", "Descripcion", "Cantidad", "Unitario", "Total", "KgNeto", "KgBruto")
VALUES ('T-001', '1', 'ART-1', 'P1', '10', 'Notebook', 2, 100, 200, 0, 0),
       ('T-001', '2', 'ART-2', 'P2', '20', 'Mouse', 3, 100, 300, 0, 0),
       ('T-001', '3', 'ART-3', 'P3', '30', 'Teclado', 5, 100, 500, 0, 0);
INSERT INTO dbo.caratula (interno, fobdivisas, fletedivisas, segurodivisas, idempresa) VALUES ('T-001', 1000, 50, 10, 1);
INSERT INTO dbo.liqcero (idconcepto, interno, valor)
VALUES ('415', 'T-001', 210), ('422', 'T-001', 50), ('424', 'T-001', 30), ('010', 'T-001', 160), ('011', 'T-001', 30), ('500', 'T-001', 10), ('788', 'T-001', 2);
INSERT INTO dbo.item (id, interno, "FobTotal", itflete, itseguro) VALUES (1, 'T-001', 500, 20, 4), (2, 'T-001', 500, 30, 6);
INSERT INTO dbo.itemliq (iditem, idconceptos, interno, valor, total)
VALUES (1, '415', 'T-001', 105, 105), (1, '422', 'T-001', 50, 50), (1, '424', 'T-001', 30, 30), (1, '010', 'T-001', 80, 80),
       (1, '011', 'T-001', 15, 15), (1, '450', 'T-001', 10, 10), (1, '788', 'T-001', 2, 2),
       (2, '415', 'T-001', 105, 105), (2, '010', 'T-001', 80, 80), (2, '011', 'T-001', 15, 15), (2, '450', 'T-001', 20, 20);
INSERT INTO dbo.subitems (id, interno, "IDARTICULO", "NROITEM", "NROSUBITEM", "FOB", "Cantidad", idext)
VALUES (1, 'T-001', 'ART-1', '1', '1', 200, 2, 1), (2, 'T-001', 'ART-2', '1', '2', 300, 3, 2), (3, 'T-001', 'ART-3', '2', '1', 500, 5, 3);
