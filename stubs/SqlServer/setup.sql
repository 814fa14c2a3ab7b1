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
        WHEN 'tablehasidentity' THEN RETURN EXISTS (SELECT 1 FROM pg_attribute WHERE attrelid = id::oid AND attidentity <> '')::int;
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

-- String concatenation with +, as SQL Server writes it (NULL if either side is NULL).
DO $$ BEGIN
    CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
EXCEPTION WHEN duplicate_function THEN NULL;
END $$;

-- A catalog name (citext) compared with text ignores case, as under SQL Server's default collation.
CREATE OR REPLACE FUNCTION dbo.citext_equals_text(a citext, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT a = b::citext $$;
CREATE OR REPLACE FUNCTION dbo.text_equals_citext(a text, b citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT a::citext = b $$;
DO $$ BEGIN
    CREATE OPERATOR dbo.= (LEFTARG = citext, RIGHTARG = text, FUNCTION = dbo.citext_equals_text);
    CREATE OPERATOR dbo.= (LEFTARG = text, RIGHTARG = citext, FUNCTION = dbo.text_equals_citext);
EXCEPTION WHEN duplicate_function THEN NULL;
END $$;

-- SERVERPROPERTY('productversion'): the version @@VERSION names.
CREATE OR REPLACE FUNCTION dbo.serverproperty(property text) RETURNS text LANGUAGE plpgsql STABLE AS $$
BEGIN
    IF lower(property) = 'productversion' THEN RETURN '12.0.2000.8'; END IF;
    RAISE EXCEPTION 'SERVERPROPERTY %: the stand-in does not know this property', property;
END $$;

-- DBCC CHECKIDENT (table, RESEED, n): the next identity value of the table is n + its increment.
CREATE OR REPLACE FUNCTION dbo.checkident(t text, reseed bigint) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c record;
BEGIN
    FOR c IN SELECT pg_get_serial_sequence(dbo.object_id(t)::regclass::text, a.attname) AS seq
             FROM pg_attribute a WHERE a.attrelid = dbo.object_id(t) AND a.attidentity <> '' LOOP
        PERFORM setval(c.seq, reseed);
    END LOOP;
END $$;

-- EXEC sp_rename 'owner.name', 'new'[, 'OBJECT'] (a table or constraint) or 'owner.table.index', 'new', 'INDEX'.
CREATE OR REPLACE FUNCTION dbo.sp_rename(name text, newname text, kind text DEFAULT 'OBJECT') RETURNS void LANGUAGE plpgsql AS $$
DECLARE part text[] := string_to_array(lower(replace(replace(name, '[', ''), ']', '')), '.'); t regclass;
BEGIN
    IF lower(kind) = 'index' THEN
        EXECUTE format('ALTER INDEX %I.%I RENAME TO %I', part[1], part[3], lower(newname));
        RETURN;
    END IF;
    SELECT c.conrelid INTO t FROM pg_constraint c JOIN pg_namespace n ON n.oid = c.connamespace WHERE n.nspname = part[1] AND c.conname = part[2];
    IF t IS NOT NULL THEN EXECUTE format('ALTER TABLE %s RENAME CONSTRAINT %I TO %I', t, part[2], lower(newname));
    ELSE EXECUTE format('ALTER TABLE %I.%I RENAME TO %I', part[1], part[2], lower(newname));
    END IF;
END $$;

-- The catalog views sys.* and INFORMATION_SCHEMA.* (the stand-in's schema ss_information_schema) with the columns
-- the product reads. Ids are PostgreSQL oids; an index id is its oid, a column id its attribute number.
CREATE SCHEMA IF NOT EXISTS sys;
CREATE SCHEMA IF NOT EXISTS ss_information_schema;
DROP VIEW IF EXISTS sys.schemas, sys.tables, sys.types, sys.columns, sys.default_constraints, sys.indexes, sys.index_columns,
    sys.key_constraints, sys.foreign_keys, sys.foreign_key_columns, sys.check_constraints, sys.identity_columns,
    ss_information_schema.tables, ss_information_schema.columns, ss_information_schema.table_constraints;

CREATE VIEW sys.schemas AS
SELECT n.oid::int AS schema_id, n.nspname::citext AS name FROM pg_namespace n WHERE n.nspname NOT LIKE 'pg\_t%';

CREATE VIEW sys.tables AS
SELECT c.oid::int AS object_id, c.relname::citext AS name, c.relnamespace::int AS schema_id, 'U'::citext AS type
FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE c.relkind IN ('r', 'p') AND n.nspname NOT IN ('pg_catalog', 'information_schema') AND n.nspname NOT LIKE 'pg\_t%';

-- the types the stand-in makes of SQL Server's (TSql.cs) under their SQL Server names
CREATE VIEW sys.types AS
SELECT t.oid::int AS system_type_id, t.oid::int AS user_type_id,
       (CASE t.typname WHEN 'int4' THEN 'int' WHEN 'int8' THEN 'bigint' WHEN 'int2' THEN 'smallint' WHEN 'varchar' THEN 'nvarchar'
        WHEN 'bpchar' THEN 'nchar' WHEN 'text' THEN 'ntext' WHEN 'timestamp' THEN 'datetime' WHEN 'numeric' THEN 'decimal'
        WHEN 'float8' THEN 'float' WHEN 'bool' THEN 'bit' ELSE t.typname END)::citext AS name
FROM pg_type t WHERE t.typname IN ('int4', 'int8', 'int2', 'varchar', 'bpchar', 'text', 'timestamp', 'numeric', 'float8', 'bool');

-- lengths in bytes as SQL Server gives them (two a character for nvarchar and nchar, -1 for MAX)
CREATE VIEW sys.columns AS
SELECT a.attrelid::int AS object_id, a.attnum::int AS column_id, a.attname::citext AS name,
       a.atttypid::int AS system_type_id, a.atttypid::int AS user_type_id,
       (CASE WHEN t.typname IN ('varchar', 'bpchar') THEN CASE WHEN a.atttypmod > 0 THEN (a.atttypmod - 4) * 2 ELSE -1 END
             WHEN t.typname = 'text' THEN 16 WHEN t.typname = 'numeric' THEN 17 ELSE t.typlen END)::int AS max_length,
       (CASE t.typname WHEN 'int4' THEN 10 WHEN 'int8' THEN 19 WHEN 'int2' THEN 5 WHEN 'timestamp' THEN 23 WHEN 'float8' THEN 53
             WHEN 'bool' THEN 1 WHEN 'numeric' THEN ((a.atttypmod - 4) >> 16) & 65535 ELSE 0 END)::int AS precision,
       (CASE t.typname WHEN 'timestamp' THEN 3 WHEN 'numeric' THEN (a.atttypmod - 4) & 65535 ELSE 0 END)::int AS scale,
       NOT a.attnotnull AS is_nullable
FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid JOIN pg_class c ON c.oid = a.attrelid
WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'p', 'v');

-- a default as SQL Server writes it: in parentheses, without PostgreSQL's casts; named DF_table_column
CREATE VIEW sys.default_constraints AS
SELECT ('DF_' || c.relname || '_' || a.attname)::citext AS name, d.adrelid::int AS parent_object_id, d.adnum::int AS parent_column_id,
       '(' || replace(regexp_replace(pg_get_expr(d.adbin, d.adrelid), '::[a-z ]+(\([0-9, ]+\))?', '', 'g'), 'dbo.', '') || ')' AS definition
FROM pg_attrdef d JOIN pg_class c ON c.oid = d.adrelid JOIN pg_attribute a ON a.attrelid = d.adrelid AND a.attnum = d.adnum;

CREATE VIEW sys.indexes AS
SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, c.relname::citext AS name, i.indisunique AS is_unique,
       i.indisprimary AS is_primary_key, EXISTS (SELECT 1 FROM pg_constraint k WHERE k.conindid = i.indexrelid AND k.contype = 'u') AS is_unique_constraint,
       false AS is_hypothetical
FROM pg_index i JOIN pg_class c ON c.oid = i.indexrelid;

CREATE VIEW sys.index_columns AS
SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, i.indkey[k]::int AS column_id, k + 1 AS key_ordinal,
       (i.indoption[k] & 1) = 1 AS is_descending_key
FROM pg_index i, generate_series(0, i.indnkeyatts - 1) k;

CREATE VIEW sys.key_constraints AS
SELECT k.oid::int AS object_id, k.conname::citext AS name, k.conrelid::int AS parent_object_id,
       (CASE k.contype WHEN 'p' THEN 'PK' ELSE 'UQ' END)::citext AS type, k.conindid::int AS unique_index_id
FROM pg_constraint k WHERE k.contype IN ('p', 'u');

CREATE VIEW sys.foreign_keys AS
SELECT k.oid::int AS object_id, k.conname::citext AS name, k.conrelid::int AS parent_object_id, k.confrelid::int AS referenced_object_id,
       (CASE k.confdeltype WHEN 'c' THEN 1 WHEN 'n' THEN 2 WHEN 'd' THEN 3 ELSE 0 END) AS delete_referential_action
FROM pg_constraint k WHERE k.contype = 'f';

CREATE VIEW sys.foreign_key_columns AS
SELECT k.oid::int AS constraint_object_id, n AS constraint_column_id, k.conrelid::int AS parent_object_id, k.conkey[n]::int AS parent_column_id,
       k.confrelid::int AS referenced_object_id, k.confkey[n]::int AS referenced_column_id
FROM pg_constraint k, generate_subscripts(k.conkey, 1) n WHERE k.contype = 'f';

-- the condition as SQL Server writes it: without the word CHECK
CREATE VIEW sys.check_constraints AS
SELECT k.oid::int AS object_id, k.conname::citext AS name, k.conrelid::int AS parent_object_id,
       regexp_replace(pg_get_constraintdef(k.oid), '^CHECK ', '') AS definition
FROM pg_constraint k WHERE k.contype = 'c';

CREATE VIEW sys.identity_columns AS
SELECT a.attrelid::int AS object_id, a.attname::citext AS name, s.seqstart AS seed_value, s.seqincrement AS increment_value, q.last_value
FROM pg_attribute a
JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_sequence s ON s.seqrelid = pg_get_serial_sequence(format('%I.%I', n.nspname, c.relname), a.attname)::regclass
JOIN pg_sequences q ON (format('%I.%I', q.schemaname, q.sequencename))::regclass = s.seqrelid
WHERE a.attidentity <> '' AND a.attnum > 0;

CREATE VIEW ss_information_schema.tables AS
SELECT n.nspname::citext AS table_schema, c.relname::citext AS table_name,
       (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type
FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE c.relkind IN ('r', 'p', 'v') AND n.nspname NOT IN ('pg_catalog', 'information_schema') AND n.nspname NOT LIKE 'pg\_t%';

CREATE VIEW ss_information_schema.columns AS
SELECT n.nspname::citext AS table_schema, c.relname::citext AS table_name, a.attname::citext AS column_name
FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'p', 'v');

CREATE VIEW ss_information_schema.table_constraints AS
SELECT k.conname::citext AS constraint_name, n.nspname::citext AS table_schema, c.relname::citext AS table_name,
       (CASE k.contype WHEN 'p' THEN 'PRIMARY KEY' WHEN 'f' THEN 'FOREIGN KEY' WHEN 'u' THEN 'UNIQUE' ELSE 'CHECK' END)::citext AS constraint_type
FROM pg_constraint k JOIN pg_class c ON c.oid = k.conrelid JOIN pg_namespace n ON n.oid = c.relnamespace WHERE k.contype IN ('p', 'f', 'u', 'c');

-- ALTER TABLE t DROP CONSTRAINT name: a constraint, or a default by the name sys.default_constraints gives it.
CREATE OR REPLACE FUNCTION dbo.drop_constraint(t text, name text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c name;
BEGIN
    IF EXISTS (SELECT 1 FROM pg_constraint WHERE conrelid = t::regclass AND conname = name) THEN
        EXECUTE format('ALTER TABLE %s DROP CONSTRAINT %I', t, name);
        RETURN;
    END IF;
    SELECT a.attname INTO c FROM pg_attrdef d JOIN pg_attribute a ON a.attrelid = d.adrelid AND a.attnum = d.adnum JOIN pg_class r ON r.oid = d.adrelid
    WHERE d.adrelid = t::regclass AND lower('DF_' || r.relname || '_' || a.attname) = name;
    IF c IS NULL THEN RAISE EXCEPTION '% is not a constraint.', name; END IF;
    EXECUTE format('ALTER TABLE %s ALTER COLUMN %I DROP DEFAULT', t, c);
END $$;

-- QUOTENAME(name): [name]; and the role db_owner that a schema is made for (CREATE SCHEMA … AUTHORIZATION db_owner).
CREATE OR REPLACE FUNCTION dbo.quotename(name text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT '[' || replace(name, ']', ']]') || ']' $$;
DO $$ BEGIN
    CREATE ROLE db_owner;
EXCEPTION WHEN duplicate_object THEN NULL;
END $$;
