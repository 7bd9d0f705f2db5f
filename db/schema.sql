-- The tables that the export reads, in the Default data store.

-- The counter sales. The key columns are the ones the export reads without a null flag.
CREATE TABLE IF NOT EXISTS QUI_VENTAS_MOSTRADOR (
	tbCountry CHAR(3) NOT NULL,
	CCSGrupoID CHAR(20) NOT NULL,
	VM_CodigoDealer VARCHAR(20) NOT NULL,
	VM_CodigoAlmacen VARCHAR(20) NOT NULL,
	VM_SerieNumero VARCHAR(40) NOT NULL,
	VM_NombreEmpresa VARCHAR(100),
	VM_RutCliente VARCHAR(20),
	VM_Codigorepuesto VARCHAR(40),
	VM_AutorizacionTDP CHAR(1),
	VM_Homologado SMALLINT,
	VM_CargaFecha DATE,
	VM_CargaHora CHAR(8),
	VM_NombreAlmacen VARCHAR(100),
	VM_ImporteTotal NUMERIC(12,2),
	VM_NombreCliente VARCHAR(100),
	VM_PrimerApellido VARCHAR(100),
	VM_SegundoApellido VARCHAR(100),
	VM_DireccionCompleta VARCHAR(400),
	VM_CP INTEGER,
	VM_Comuna INTEGER,
	VM_Localidad VARCHAR(100),
	VM_Provincia VARCHAR(100),
	VM_Pais VARCHAR(100),
	VM_TelefonoFijoCliente CHAR(20),
	VM_TelefonoMovilCliente CHAR(20),
	VM_EmailCliente VARCHAR(100),
	VM_NombreRepuesto VARCHAR(100),
	VM_FamiliaRepuesto VARCHAR(100),
	VM_Cantidad NUMERIC(7,2),
	VM_PrecioUnitario NUMERIC(12,2),
	PRIMARY KEY (tbCountry, CCSGrupoID, VM_CodigoDealer, VM_CodigoAlmacen, VM_SerieNumero)
);

-- What each user keeps of the lists (grid state, column choice), by sign-in user id and key.
CREATE TABLE IF NOT EXISTS UserCustomizations (
	UserCustomizationsId VARCHAR(40) NOT NULL,
	UserCustomizationsKey VARCHAR(200) NOT NULL,
	UserCustomizationsValue TEXT,
	PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
