-- Stand-in for T-SQL built-ins that EF's SQL Server generator emits and PostgreSQL lacks, used here because
-- SQL Server can't run on this machine and the SQL Server stand-in (SqlServerStandIn) hands EF's SQL to
-- PostgreSQL. Load into the program's database (schema public) before the schema.

-- LEN ignores trailing blanks.
CREATE OR REPLACE FUNCTION len(s text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim(s)) $$;

CREATE OR REPLACE FUNCTION sysdatetime() RETURNS timestamp
    LANGUAGE sql STABLE AS $$ SELECT localtimestamp $$;

-- String concatenation with +.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
