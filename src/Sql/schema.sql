-- The plainest schema the route query (CustomerRutExtensions) needs: only the columns it reads.
CREATE TABLE TblCustomerMaster (
    Id INTEGER PRIMARY KEY,
    Kodu VARCHAR(50),
    Unvan VARCHAR(250) NOT NULL
);

CREATE TABLE TblCustomerAdres (
    Id INTEGER PRIMARY KEY,
    CariId BIGINT NOT NULL,
    IletisimMi BIT NOT NULL DEFAULT 0,
    Latitude DECIMAL(18, 8),
    Longtitude DECIMAL(18, 8)
);

CREATE TABLE TblCustomerFrekans (
    Id INTEGER PRIMARY KEY,
    Aciklama VARCHAR(250) NOT NULL,
    Tip INT NOT NULL,
    FrekansSure INT NOT NULL,
    Siklik INT NOT NULL,
    HaftaGunu INT
);

CREATE TABLE TblCustomerRutFrekansKisi (
    Id INTEGER PRIMARY KEY,
    RutId BIGINT NOT NULL,
    Sira INT NOT NULL DEFAULT 0,
    FrekansId BIGINT NOT NULL,
    KisiId BIGINT NOT NULL,
    CariId BIGINT NOT NULL,
    PlasiyerSira INT NOT NULL DEFAULT 0
);

CREATE TABLE TblVisitMaster (
    Id INTEGER PRIMARY KEY,
    KisiId BIGINT NOT NULL,
    CariId BIGINT NOT NULL,
    BasTarih DATETIME NOT NULL,
    DurumTipi INT
);

-- A view in the full system; a plain table here.
CREATE TABLE VwPlasiyerKisiKullanici (
    PlasiyerId BIGINT NOT NULL,
    KisiId BIGINT,
    KullaniciId BIGINT
);

-- One row per planned visit; the coordinates come from the customer's contact address.
CREATE VIEW VwRutFrekansKisiMobil AS
SELECT rfk.RutId, rfk.Sira, rfk.PlasiyerSira, rfk.FrekansId, rfk.KisiId, rfk.CariId,
       cm.Kodu AS CariKodu, cm.Unvan AS CariAdi,
       adr.Latitude, adr.Longtitude,
       frk.Tip AS FrekansTipi, frk.HaftaGunu AS FrekansHaftaGunu, frk.Siklik AS FrekansSiklik,
       frk.FrekansSure, frk.Aciklama AS RutGunleri
FROM TblCustomerRutFrekansKisi rfk
LEFT OUTER JOIN TblCustomerMaster cm ON cm.Id = rfk.CariId
LEFT OUTER JOIN TblCustomerFrekans frk ON frk.Id = rfk.FrekansId
LEFT OUTER JOIN TblCustomerAdres adr ON adr.Id =
    (SELECT MIN(a.Id) FROM TblCustomerAdres a WHERE a.CariId = rfk.CariId AND a.IletisimMi = 1);
