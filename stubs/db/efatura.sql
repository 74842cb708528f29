-- The e-invoice database of the data objects (Dorlevel.EFatura.DataObjects), reached on its Oracle path: the DORLEVEL schema with the
-- log and envelope tables (TBLEIMZAREG is made by the library itself), and what Oracle has and PostgreSQL
-- lacks: the catalogue view ALL_TAB_COLUMNS, with Oracle's upper-case names.
CREATE SCHEMA DORLEVEL;

CREATE TABLE DORLEVEL.TBLEFATLOG (
    INFOLOG TEXT,
    TARIH TIMESTAMP NOT NULL
);

-- Envelopes: DURUM is null until the system answers, then 0 while waiting, 1 accepted, 2 refused.
CREATE TABLE DORLEVEL.TBLEFATZARF (
    INCKEYNO SERIAL PRIMARY KEY,
    ZARFID VARCHAR(50) NOT NULL,
    KAYITTARIHI TIMESTAMP NOT NULL,
    DURUM SMALLINT,
    ACIKLAMA VARCHAR(500),
    GUNCELLEMETARIHI TIMESTAMP
);

CREATE VIEW ALL_TAB_COLUMNS AS
    SELECT UPPER(TABLE_SCHEMA) AS OWNER, UPPER(TABLE_NAME) AS TABLE_NAME, UPPER(COLUMN_NAME) AS COLUMN_NAME, UPPER(DATA_TYPE) AS DATA_TYPE,
        NUMERIC_PRECISION AS DATA_PRECISION, CHARACTER_MAXIMUM_LENGTH AS DATA_LENGTH
    FROM INFORMATION_SCHEMA.COLUMNS;
