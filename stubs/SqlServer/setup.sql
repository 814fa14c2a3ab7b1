-- Part of the SQL Server stand-in (Program.cs): the SQL Server catalog objects and functions the product
-- reads, over PostgreSQL's catalog. Run by run.sh on every start; safe to run again.
-- SQL Server schemas (owners) such as CORE_ACCESSCONTROL are PostgreSQL schemas; sysusers lists them.
-- Names are citext so that comparisons and LIKE ignore case, as under SQL Server's default collation.
CREATE EXTENSION IF NOT EXISTS citext;
CREATE SCHEMA IF NOT EXISTS dbo;

-- Only the columns the product reads; dropped first, as CREATE OR REPLACE cannot drop the columns of an older form.
DROP VIEW IF EXISTS dbo.sysobjects, dbo.syscolumns;
CREATE VIEW dbo.sysobjects AS
SELECT c.relname::citext AS name, c.oid::int AS id, c.relnamespace::int AS uid,
       (CASE WHEN c.relkind = 'v' THEN 'V' WHEN n.nspname IN ('pg_catalog', 'information_schema') THEN 'S' ELSE 'U' END)::citext AS type
FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE c.relkind IN ('r', 'p', 'v') AND n.nspname NOT LIKE 'pg\_toast%';

CREATE VIEW dbo.syscolumns AS
SELECT a.attname::citext AS name, a.attrelid::int AS id
FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'p', 'v');

CREATE OR REPLACE VIEW dbo.sysusers AS
SELECT n.oid::int AS uid, n.nspname::citext AS name FROM pg_namespace n;

-- OBJECT_ID(N'[schema].[table]'): names fold to lower case, as the stand-in's unquoted and [quoted] names do.
CREATE OR REPLACE FUNCTION dbo.object_id(name text) RETURNS int LANGUAGE sql STABLE AS
$$ SELECT to_regclass(lower(replace(replace(name, '[', '"'), ']', '"')))::oid::int $$;

CREATE OR REPLACE FUNCTION dbo.objectproperty(id int, property text) RETURNS int LANGUAGE plpgsql STABLE AS $$
DECLARE kind "char"; system boolean;
BEGIN
    SELECT c.relkind, n.nspname IN ('pg_catalog', 'information_schema') INTO kind, system
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.oid = id::oid;
    IF NOT FOUND THEN RETURN NULL; END IF;
    CASE lower(property)
        WHEN 'isusertable' THEN RETURN (kind IN ('r', 'p') AND NOT system)::int;
        WHEN 'isview' THEN RETURN (kind = 'v')::int;
        WHEN 'ismsshipped', 'issystemtable' THEN RETURN system::int;
        ELSE RAISE EXCEPTION 'OBJECTPROPERTY %: the stand-in does not know this property', property;
    END CASE;
END $$;

-- bit is boolean (TSql.cs); SQL Server compares a bit with 0 and 1.
CREATE OR REPLACE FUNCTION dbo.bit_equals_int(b boolean, i int) RETURNS boolean LANGUAGE sql IMMUTABLE AS
$$ SELECT b::int = i $$;
DO $$ BEGIN
    CREATE OPERATOR dbo.= (LEFTARG = boolean, RIGHTARG = int, FUNCTION = dbo.bit_equals_int);
EXCEPTION WHEN duplicate_function THEN NULL;
END $$;

CREATE OR REPLACE FUNCTION dbo.getdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS
$$ SELECT clock_timestamp()::timestamp(3) $$;

-- The last identity value this session made; NULL before any, as SCOPE_IDENTITY() gives.
CREATE OR REPLACE FUNCTION dbo.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
BEGIN
    RETURN lastval();
EXCEPTION WHEN object_not_in_prerequisite_state THEN
    RETURN NULL;
END $$;

CREATE OR REPLACE FUNCTION dbo.sqlserver_version() RETURNS text LANGUAGE sql STABLE AS
$$ SELECT 'Microsoft SQL Server 2014 - 12.0.2000.8 (X64) (stand-in over ' || version() || ')' $$;

-- SET IDENTITY_INSERT t OFF: moves each identity sequence of t past the values inserted explicitly.
CREATE OR REPLACE FUNCTION dbo.identity_insert_off(t regclass) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c record; top bigint; used bigint;
BEGIN
    FOR c IN SELECT a.attname, pg_get_serial_sequence(t::text, a.attname) AS seq
             FROM pg_attribute a WHERE a.attrelid = t AND a.attnum > 0 AND NOT a.attisdropped LOOP
        CONTINUE WHEN c.seq IS NULL;
        EXECUTE format('SELECT max(%I) FROM %s', c.attname, t) INTO top;
        EXECUTE format('SELECT CASE WHEN is_called THEN last_value ELSE last_value - 1 END FROM %s', c.seq) INTO used;
        IF top > used THEN PERFORM setval(c.seq, top); END IF;
    END LOOP;
END $$;
