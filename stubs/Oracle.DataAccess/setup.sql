-- Part of the Oracle.DataAccess stand-in (Client.cs): the Oracle catalog views that the providers read, over
-- PostgreSQL's catalog, in the stand-in's database (welririx_oracle). Run by stubs/SqlServer/run.sh at each
-- start. Names come out in upper case, as Oracle's dictionary gives them.
CREATE OR REPLACE VIEW all_tables AS
    SELECT upper(table_schema) AS owner, upper(table_name) AS table_name
    FROM information_schema.tables WHERE table_type = 'BASE TABLE' AND table_schema NOT IN ('pg_catalog', 'information_schema');
CREATE OR REPLACE VIEW all_tab_columns AS
    SELECT upper(table_schema) AS owner, upper(table_name) AS table_name, upper(column_name) AS column_name, ordinal_position AS column_id
    FROM information_schema.columns WHERE table_schema NOT IN ('pg_catalog', 'information_schema');
CREATE OR REPLACE VIEW all_views AS
    SELECT upper(table_schema) AS owner, upper(table_name) AS view_name
    FROM information_schema.views WHERE table_schema NOT IN ('pg_catalog', 'information_schema');
-- The stand-in speaks the SQL of Oracle 12c, which the providers map from this banner.
CREATE OR REPLACE VIEW v$version AS
    SELECT 'Oracle Database 12c stand-in on ' || version() AS banner;
-- PostgreSQL's settings, and Oracle's default for open_cursors, which has no PostgreSQL counterpart.
CREATE OR REPLACE VIEW v$parameter AS
    SELECT name, setting AS value FROM pg_settings UNION ALL SELECT 'open_cursors', '300';
