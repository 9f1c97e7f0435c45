-- Compatibility objects: SQL Server functions and conversions that the module's SQL relies on,
-- for PostgreSQL standing in for SQL Server. The rest of the T-SQL is rewritten by
-- stubs/SqlServerDialect.cs before each statement is sent. Safe to load again.

-- getdate(): the server's local time, without time zone (like SQL Server's datetime).
create or replace function getdate() returns timestamp
    as 'select statement_timestamp()::timestamp' language sql stable;

-- datediff(datepart, start, end): number of datepart boundaries crossed from start to end.
-- The rewrite turns datediff(second, a, b) into datediff('second', a, b).
create or replace function datediff(part text, startdate timestamp, enddate timestamp) returns integer as $$
    select case lower(part)
        when 'second' then (extract(epoch from date_trunc('second', enddate)) - extract(epoch from date_trunc('second', startdate)))::integer
        when 'ss' then (extract(epoch from date_trunc('second', enddate)) - extract(epoch from date_trunc('second', startdate)))::integer
        when 'minute' then ((extract(epoch from date_trunc('minute', enddate)) - extract(epoch from date_trunc('minute', startdate))) / 60)::integer
        when 'hour' then ((extract(epoch from date_trunc('hour', enddate)) - extract(epoch from date_trunc('hour', startdate))) / 3600)::integer
        when 'day' then (enddate::date - startdate::date)
        when 'dd' then (enddate::date - startdate::date)
    end
$$ language sql immutable;

-- col = '' : SQL Server turns '' into 0 for a number column. The rewrite turns x='' in a
-- condition into sqlsrv_isempty(x).
create or replace function sqlsrv_isempty(v integer) returns boolean as 'select v = 0' language sql immutable;
create or replace function sqlsrv_isempty(v bigint) returns boolean as 'select v = 0' language sql immutable;
create or replace function sqlsrv_isempty(v numeric) returns boolean as 'select v = 0' language sql immutable;
create or replace function sqlsrv_isempty(v text) returns boolean as 'select v = ''''' language sql immutable;

-- bill_refundment.needRefundGoods is boolean (the program reads it as a bool) and the SQL
-- compares it with 0/1 like a SQL Server bit.
create or replace function sqlsrv_bool_eq_int(boolean, integer) returns boolean
    as 'select $1 = ($2 <> 0)' language sql immutable;
create or replace function sqlsrv_bool_ne_int(boolean, integer) returns boolean
    as 'select $1 <> ($2 <> 0)' language sql immutable;
do $$
begin
    if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'boolean'::regtype and oprright = 'integer'::regtype) then
        create operator = (leftarg = boolean, rightarg = integer, function = sqlsrv_bool_eq_int);
    end if;
    if not exists (select 1 from pg_operator where oprname = '<>' and oprleft = 'boolean'::regtype and oprright = 'integer'::regtype) then
        create operator <> (leftarg = boolean, rightarg = integer, function = sqlsrv_bool_ne_int);
    end if;
end
$$;
