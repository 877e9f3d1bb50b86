-- SILAS database schema in SQLite's dialect: every table and column that the maps under
-- Mapping/ name. Run it on an empty database; SILASBDContext never creates the schema.

CREATE TABLE Cargo (
    IdCargo INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(50),
    Abreviatura nvarchar(50)
);

CREATE TABLE Empleado (
    IdEmpleado INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre nvarchar(50) NOT NULL,
    ApPaterno nvarchar(50) NOT NULL,
    ApMaterno nvarchar(50) NOT NULL,
    DNI nchar(8) NOT NULL,
    Area nvarchar(50),
    Email nvarchar(50),
    Celular nvarchar(20),
    IdCargo int NOT NULL REFERENCES Cargo (IdCargo) ON DELETE CASCADE
);

CREATE TABLE Ciudadano (
    IdCiudadano INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombres nvarchar(50) NOT NULL,
    ApPaterno nvarchar(50) NOT NULL,
    ApMaterno nvarchar(50) NOT NULL,
    DNI nchar(8) NOT NULL,
    Sexo nchar(1)
);

CREATE TABLE ConsejoDirectivo (
    IdConsejoDirectivo INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCiudadano int REFERENCES Ciudadano (IdCiudadano)
);

CREATE TABLE Capacitacion (
    IdCapacitacion INTEGER PRIMARY KEY AUTOINCREMENT,
    Tematica nvarchar(50),
    Organizador nvarchar(50),
    DirigidoA nvarchar(50),
    NroAsistentes int,
    Observaciones nvarchar(200),
    Fecha datetime
);

CREATE TABLE JASS (
    IdJASS INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre nvarchar(50),
    nro_empadronados int,
    Cuota_mensual float,
    Fec_inicio datetime,
    Acta blob,
    Reglamento blob,
    Croquis blob,
    PlanAnual blob,
    IdConsejoDirectivo int REFERENCES ConsejoDirectivo (IdConsejoDirectivo)
);

CREATE TABLE JASS_Capacitacion (
    IdCapacitacion int NOT NULL REFERENCES Capacitacion (IdCapacitacion) ON DELETE CASCADE,
    IdJASS int NOT NULL REFERENCES JASS (IdJASS) ON DELETE CASCADE,
    PRIMARY KEY (IdCapacitacion, IdJASS)
);

CREATE TABLE Ubicacion (
    IdUbicacion INTEGER PRIMARY KEY AUTOINCREMENT,
    Altura int,
    CoorX int,
    CoorY int
);

CREATE TABLE Ubigeo (
    IdUbigeo INTEGER PRIMARY KEY AUTOINCREMENT,
    Provincia int,
    Distrito int,
    CentroPoblado int,
    Caserio int,
    Sector int,
    Nombre nvarchar(50),
    IdUbigeoR int REFERENCES Ubigeo (IdUbigeo)
);

CREATE TABLE Distrito (
    IdDistrito INTEGER PRIMARY KEY AUTOINCREMENT,
    NroResolucionC nvarchar(50),
    ResCreacion blob,
    ServiciosBasicos blob,
    SaludYEducacion blob,
    Poblacion blob,
    ServSociales blob,
    SaludyEduc blob,
    Produccion blob,
    idUbigeo int REFERENCES Ubigeo (IdUbigeo),
    IdUbicación int REFERENCES Ubicacion (IdUbicacion)
);

CREATE TABLE TipoFuenteAgua (
    IdTipoFuente INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripción nvarchar(50)
);

CREATE TABLE FuenteAgua (
    IdFuenteAgua INTEGER PRIMARY KEY AUTOINCREMENT,
    Denominacion nvarchar(50),
    Caudal float,
    Duenio nvarchar(50),
    IdTipoFuente int REFERENCES TipoFuenteAgua (IdTipoFuente),
    IdUbicacion int REFERENCES Ubicacion (IdUbicacion)
);

CREATE TABLE InstEjecutora (
    IdInstEjecutora INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(100)
);

CREATE TABLE InstSupervisora (
    IdInstSupervisora INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(100)
);

CREATE TABLE TipoSAP (
    IdTipoSAP INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(50)
);

CREATE TABLE SAP (
    IdSAP INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre nvarchar(50),
    FecConstruccion datetime,
    NroPilPublicas int,
    NroFamBenef int,
    MontoInversion float,
    SeClora bit,
    IdInstSupervisora int REFERENCES InstSupervisora (IdInstSupervisora),
    IdTipoSAP int REFERENCES TipoSAP (IdTipoSAP),
    IdInstEjecutora int REFERENCES InstEjecutora (IdInstEjecutora)
);

CREATE TABLE FuenteAguaSAP (
    IdFuenteAgua int NOT NULL REFERENCES FuenteAgua (IdFuenteAgua) ON DELETE CASCADE,
    IdSAP int NOT NULL REFERENCES SAP (IdSAP) ON DELETE CASCADE,
    PRIMARY KEY (IdFuenteAgua, IdSAP)
);

CREATE TABLE TipoVia (
    IdTipoVia INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(50)
);

CREATE TABLE MedioTransporte (
    IdMedioTransp INTEGER PRIMARY KEY AUTOINCREMENT,
    Descripcion nvarchar(50)
);

CREATE TABLE Ruta (
    IdRuta INTEGER PRIMARY KEY AUTOINCREMENT,
    Desde nvarchar(50),
    Hasta nvarchar(50),
    Distancia float,
    Tiempo float,
    IdTipoVia int REFERENCES TipoVia (IdTipoVia),
    IdMedioTransp int REFERENCES MedioTransporte (IdMedioTransp)
);

CREATE TABLE Categoria (
    IdCategoria int NOT NULL PRIMARY KEY,
    Descripcion nvarchar(50)
);

CREATE TABLE Visita (
    IdVisita INTEGER PRIMARY KEY AUTOINCREMENT,
    Acta blob,
    Fecha datetime NOT NULL,
    Observaciones nvarchar(200),
    Acuerdos nvarchar(200),
    IdSector int,
    ExtensionActa nvarchar(50)
);

CREATE TABLE DetalleVisita (
    IdDetalleVisita INTEGER PRIMARY KEY AUTOINCREMENT,
    IdVisita int NOT NULL REFERENCES Visita (IdVisita) ON DELETE CASCADE,
    IdEmpleado int REFERENCES Empleado (IdEmpleado),
    IdCiudadano int REFERENCES Ciudadano (IdCiudadano)
);

CREATE TABLE Sector (
    IdSector INTEGER PRIMARY KEY AUTOINCREMENT,
    NroFamilias int,
    EstaSalud bit,
    EnergElect bit,
    NroFamAcceso int,
    IdRuta int REFERENCES Ruta (IdRuta),
    IdUbigeo int REFERENCES Ubigeo (IdUbigeo),
    IdUbicacion int REFERENCES Ubicacion (IdUbicacion),
    IdCategoria int REFERENCES Categoria (IdCategoria),
    IdVisita int REFERENCES Visita (IdVisita)
);

CREATE TABLE SectorSAP (
    IdSAP int NOT NULL REFERENCES SAP (IdSAP) ON DELETE CASCADE,
    IdSector int NOT NULL REFERENCES Sector (IdSector) ON DELETE CASCADE,
    PRIMARY KEY (IdSAP, IdSector)
);

CREATE TABLE sysdiagrams (
    name nvarchar(128) NOT NULL,
    principal_id int NOT NULL,
    diagram_id INTEGER PRIMARY KEY AUTOINCREMENT,
    version int,
    definition blob
);
