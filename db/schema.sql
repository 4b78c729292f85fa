-- The program's database (DriverPipelineDB) for PostgreSQL 15: tables, the views the program reads,
-- the table-valued functions (fn*) and the stored procedures (sp*, written as functions).
--
-- Load as the superuser into a fresh database `driverpipelinedb`, in this order:
--   stubs/dbmail.sql, db/schema.sql, db/ebay.sql
-- The procedures run as their owner (SECURITY DEFINER) and create the users' login roles, so the owner
-- must be the superuser that loads this file.
--
-- Conventions:
-- * Every app user is a LOGIN role named as the username (member of the group role dipusers); the
--   program's own login `dipapp` does the guest work (new accounts, password reset).
-- * Views show the signed-in user's rows through current_user; procedures find the caller through
--   session_user (inside a SECURITY DEFINER function current_user is the owner).
-- * Procedures are called as `SELECT * FROM name(args)` positionally or with named notation; parameter
--   names are the model's (SSDL) parameter names in lower case; an OUT parameter comes back as the
--   column of the same name. Plain procedures return one int (1 done, 0 nothing done, unless noted).
-- * Create the first admin as the superuser:
--     SELECT spadm_createaccountforadmin('admin', 'secret', 'admin@example.com', '5550100', 'First', 'Last');

-- Roles are shared by the whole cluster, so they may be left from an earlier load.
DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'dipusers') THEN
        CREATE ROLE dipusers NOLOGIN;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'dipapp') THEN
        CREATE ROLE dipapp LOGIN;
    END IF;
END
$$;
ALTER ROLE dipapp LOGIN PASSWORD 'dipapp';
GRANT dipusers TO dipapp;

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------

CREATE TABLE sponsors (
    sponsorid    serial PRIMARY KEY,
    sponsorname  text NOT NULL,
    sponsordesc  text,
    sponsorimage bytea,
    pointval     double precision DEFAULT 0.01      -- dollars one point is worth
);

CREATE TABLE users (
    userid      serial PRIMARY KEY,
    username    text NOT NULL UNIQUE,               -- also the login role's name
    namefirst   text,
    namelast    text,
    email       text NOT NULL,
    phone       text,
    role        text NOT NULL CHECK (role IN ('Driver', 'SponsorMgr', 'Admin')),
    isactive    boolean NOT NULL DEFAULT true,
    picture     bytea,
    description text,
    sponsorid   integer REFERENCES sponsors          -- a SponsorMgr's company
);
CREATE UNIQUE INDEX users_email_key ON users (lower(email));

CREATE TABLE driversponsors (
    driversponsorid        serial PRIMARY KEY,
    userid                 integer NOT NULL REFERENCES users,
    sponsorid              integer NOT NULL REFERENCES sponsors,
    isapproved             integer NOT NULL DEFAULT 0,  -- 0 pending, 1 approved, -1 declined
    isactive               integer NOT NULL DEFAULT 0,  -- 1 for the driver's active sponsor
    points                 integer NOT NULL DEFAULT 0,
    license                text,
    applicationdescription text,
    CONSTRAINT driversponsors_userid_sponsorid_key UNIQUE (userid, sponsorid)
);

CREATE TABLE catalog (
    productid    serial PRIMARY KEY,
    sponsorid    integer NOT NULL REFERENCES sponsors,
    productcode  text NOT NULL,                      -- the marketplace item id
    price        text,                               -- dollars
    description  text,
    availability text,
    image        text,                               -- picture URL
    lastupdate   text DEFAULT to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS'),
    itemname     text,
    removed      boolean NOT NULL DEFAULT false,     -- taken off the catalog; kept for its orders
    CONSTRAINT catalog_sponsorid_productcode_key UNIQUE (sponsorid, productcode)
);

CREATE TABLE shippingaddresses (
    shippingaddressid serial PRIMARY KEY,
    userid            integer NOT NULL REFERENCES users,
    addressl1         text,
    city              text,
    state             text,
    zip               text,
    isactive          boolean NOT NULL DEFAULT false  -- one active address per driver
);

CREATE TABLE orders (
    orderid           serial PRIMARY KEY,
    userid            integer NOT NULL REFERENCES users,
    shippingaddressid integer NOT NULL,              -- kept after the address is removed
    productid         integer NOT NULL REFERENCES catalog,
    orderdate         text DEFAULT to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS'),
    trackingno        text,
    ordered           text NOT NULL DEFAULT '0',     -- '1' once the sponsor has ordered it
    price             text,                          -- dollars, as in the catalog
    sponsorid         integer NOT NULL REFERENCES sponsors,
    placed            boolean NOT NULL DEFAULT false, -- true once the sponsor has ordered it
    shippingaddress   text                           -- the address as it was when ordered
);

CREATE TABLE usersettings (
    userid           integer PRIMARY KEY REFERENCES users,
    orderissuealert  integer DEFAULT 1,
    pointsalert      integer DEFAULT 1,
    orderupdatealert integer DEFAULT 1
);

CREATE TABLE passwordresetcodes (
    userid  integer PRIMARY KEY REFERENCES users,    -- one code out per account
    code    integer NOT NULL,
    created timestamp NOT NULL DEFAULT localtimestamp
);

-- ---------------------------------------------------------------------------------------------
-- Views (the signed-in user's rows)
-- ---------------------------------------------------------------------------------------------

-- Updatable: the program sets Picture through it.
CREATE VIEW vwsharedprofileelements AS
    SELECT u.userid, u.username, u.namefirst, u.namelast, u.email, u.phone, u.role, u.isactive,
           u.picture, u.description
    FROM users u
    WHERE u.username = current_user;

CREATE VIEW vwadm_accountmanagement AS
    SELECT u.userid, u.username, u.namefirst, u.namelast, u.role, u.email, u.phone, u.isactive
    FROM users u
    WHERE EXISTS (SELECT 1 FROM users a WHERE a.username = current_user AND a.role = 'Admin')
    ORDER BY u.userid;

-- Sponsors the driver has not applied to (or was declined by).
CREATE VIEW vwdrv_availablesponsors AS
    SELECT s.sponsorid, s.sponsorname, s.sponsordesc, s.sponsorimage, s.pointval
    FROM sponsors s
    JOIN users d ON d.username = current_user AND d.role = 'Driver'
    WHERE NOT EXISTS (SELECT 1 FROM driversponsors ds
                      WHERE ds.userid = d.userid AND ds.sponsorid = s.sponsorid AND ds.isapproved >= 0)
    ORDER BY s.sponsorid;

-- The driver's sponsors (approved sponsorships).
CREATE VIEW vwdrv_driversponsorships AS
    SELECT ds.driversponsorid, ds.userid, ds.sponsorid, ds.isapproved, ds.isactive, ds.points,
           ds.license, ds.applicationdescription
    FROM driversponsors ds
    JOIN users d ON d.userid = ds.userid
    WHERE d.username = current_user AND ds.isapproved = 1
    ORDER BY ds.sponsorid;

CREATE VIEW vwdrv_getcurrentactivesponsor AS
    SELECT ds.sponsorid, ds.points
    FROM driversponsors ds
    JOIN users d ON d.userid = ds.userid
    WHERE d.username = current_user AND ds.isapproved = 1 AND ds.isactive = 1;

-- The active sponsor's catalog.
CREATE VIEW vwdrv_getsponsorcatalog AS
    SELECT c.sponsorid, c.productid, c.productcode, c.price, c.description, c.availability, c.image,
           c.itemname
    FROM catalog c
    JOIN driversponsors ds ON ds.sponsorid = c.sponsorid AND ds.isapproved = 1 AND ds.isactive = 1
    JOIN users d ON d.userid = ds.userid
    WHERE d.username = current_user AND NOT c.removed
    ORDER BY c.productid;

CREATE VIEW vwdrv_getorders AS
    SELECT o.orderid, o.userid, o.shippingaddressid, o.productid, o.orderdate, o.trackingno, o.ordered,
           o.price, o.sponsorid, o.placed, o.shippingaddress
    FROM orders o
    JOIN users d ON d.userid = o.userid
    WHERE d.username = current_user
    ORDER BY o.orderid;

CREATE VIEW vwdrv_getactiveaddress AS
    SELECT a.shippingaddressid, a.addressl1, a.city, a.state, a.zip
    FROM shippingaddresses a
    JOIN users d ON d.userid = a.userid
    WHERE d.username = current_user AND a.isactive;

CREATE VIEW vwdrv_getaddresses AS
    SELECT a.shippingaddressid, a.addressl1, a.city, a.state, a.zip
    FROM shippingaddresses a
    JOIN users d ON d.userid = a.userid
    WHERE d.username = current_user
    ORDER BY a.shippingaddressid;

-- The manager's drivers (approved sponsorships).
CREATE VIEW vwspo_driversponsorships AS
    SELECT ds.driversponsorid, ds.userid, ds.sponsorid, ds.isapproved, ds.points, d.namefirst, d.namelast,
           d.email, d.picture, d.description, d.isactive AS useractive, ds.isactive AS sponsorshipactive
    FROM driversponsors ds
    JOIN users d ON d.userid = ds.userid
    JOIN users m ON m.sponsorid = ds.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user AND ds.isapproved = 1
    ORDER BY ds.userid;

CREATE VIEW vwspo_pendingapplications AS
    SELECT ds.driversponsorid, ds.userid, ds.sponsorid, ds.isapproved, ds.license, ds.applicationdescription
    FROM driversponsors ds
    JOIN users m ON m.sponsorid = ds.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user AND ds.isapproved = 0
    ORDER BY ds.driversponsorid;

CREATE VIEW vwspo_getcatalog AS
    SELECT c.sponsorid, c.productid, c.productcode, c.price, c.description, c.availability, c.image,
           c.lastupdate, c.itemname
    FROM catalog c
    JOIN users m ON m.sponsorid = c.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user AND NOT c.removed
    ORDER BY c.productid;

-- Orders from the manager's drivers that the sponsor has not ordered yet.
CREATE VIEW vwspo_getdriverorders AS
    SELECT o.orderid, o.userid, o.shippingaddressid, o.productid, o.orderdate, o.trackingno, o.ordered,
           o.price, o.sponsorid, o.placed, o.shippingaddress
    FROM orders o
    JOIN users m ON m.sponsorid = o.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user AND o.ordered <> '1'
    ORDER BY o.orderid;

CREATE VIEW vwspo_sponsorcompanyprofile AS
    SELECT s.sponsorid, s.sponsorname, s.sponsordesc, s.sponsorimage, s.pointval
    FROM sponsors s
    JOIN users m ON m.sponsorid = s.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user;

CREATE VIEW vwspo_sponsormanagerprofile AS
    SELECT m.sponsorid
    FROM users m
    WHERE m.username = current_user AND m.role = 'SponsorMgr';

-- One row per order of the manager's sponsor: the catalog item that was bought.
CREATE VIEW vwspo_generatepurchasereport AS
    SELECT c.sponsorid, c.productid, c.productcode, c.price, c.description, c.availability, c.image,
           c.lastupdate, c.itemname
    FROM orders o
    JOIN catalog c ON c.productid = o.productid
    JOIN users m ON m.sponsorid = o.sponsorid AND m.role = 'SponsorMgr'
    WHERE m.username = current_user
    ORDER BY o.orderid;

GRANT SELECT ON vwsharedprofileelements, vwadm_accountmanagement, vwdrv_availablesponsors,
    vwdrv_driversponsorships, vwdrv_getcurrentactivesponsor, vwdrv_getsponsorcatalog, vwdrv_getorders,
    vwdrv_getactiveaddress, vwdrv_getaddresses, vwspo_driversponsorships, vwspo_pendingapplications,
    vwspo_getcatalog, vwspo_getdriverorders, vwspo_sponsorcompanyprofile, vwspo_sponsormanagerprofile,
    vwspo_generatepurchasereport
    TO dipusers;
GRANT UPDATE (picture) ON vwsharedprofileelements TO dipusers;

-- ---------------------------------------------------------------------------------------------
-- Internal helpers (not callable by the app's roles)
-- ---------------------------------------------------------------------------------------------

-- The signed-in user's row (the login of the session).
CREATE OR REPLACE FUNCTION caller() RETURNS users
    LANGUAGE sql STABLE AS $$
    SELECT * FROM users u WHERE u.username = session_user
$$;

-- The sponsor of the signed-in sponsor manager, else null.
CREATE OR REPLACE FUNCTION caller_sponsorid() RETURNS integer
    LANGUAGE sql STABLE AS $$
    SELECT u.sponsorid FROM users u WHERE u.username = session_user AND u.role = 'SponsorMgr'
$$;

-- True for an admin, or the superuser.
CREATE OR REPLACE FUNCTION caller_is_admin() RETURNS boolean
    LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM users u WHERE u.username = session_user AND u.role = 'Admin')
        OR EXISTS (SELECT 1 FROM pg_roles r WHERE r.rolname = session_user AND r.rolsuper)
$$;

-- Points an item costs at its sponsor: its dollar price over the sponsor's point value, rounded up
-- (checkOutPage.dollarsToPoints shows the same).
CREATE OR REPLACE FUNCTION item_points(p_productid integer) RETURNS integer
    LANGUAGE sql STABLE AS $$
    SELECT ceil(c.price::numeric / coalesce(nullif(s.pointval, 0), 0.01)::numeric)::integer
    FROM catalog c JOIN sponsors s ON s.sponsorid = c.sponsorid
    WHERE c.productid = p_productid
$$;

-- Creates the login role and the user's rows: 1 created, 0 failed (empty or taken username), -2 email taken.
CREATE OR REPLACE FUNCTION create_account(p_username text, p_password text, p_email text, p_phone text,
                                          p_namefirst text, p_namelast text, p_role text, p_sponsorid integer)
    RETURNS integer
    LANGUAGE plpgsql AS $$
DECLARE
    new_id integer;
BEGIN
    IF coalesce(p_username, '') = '' OR coalesce(p_password, '') = '' OR coalesce(p_email, '') = '' THEN
        RETURN 0;
    END IF;
    IF EXISTS (SELECT 1 FROM users u WHERE lower(u.email) = lower(p_email)) THEN
        RETURN -2;
    END IF;
    IF EXISTS (SELECT 1 FROM pg_roles r WHERE r.rolname = p_username)
       OR EXISTS (SELECT 1 FROM users u WHERE u.username = p_username) THEN
        RETURN 0;
    END IF;
    EXECUTE format('CREATE ROLE %I LOGIN PASSWORD %L IN ROLE dipusers', p_username, p_password);
    INSERT INTO users (username, namefirst, namelast, email, phone, role, sponsorid)
        VALUES (p_username, p_namefirst, p_namelast, p_email, p_phone, p_role, p_sponsorid)
        RETURNING userid INTO new_id;
    INSERT INTO usersettings (userid) VALUES (new_id);
    RETURN 1;
END
$$;

REVOKE EXECUTE ON FUNCTION caller(), caller_sponsorid(), caller_is_admin(), item_points(integer),
    create_account(text, text, text, text, text, text, text, integer) FROM PUBLIC;

-- ---------------------------------------------------------------------------------------------
-- Table-valued functions (composable in the model; called positionally)
-- ---------------------------------------------------------------------------------------------

CREATE OR REPLACE FUNCTION fndrv_getsponsorinfo(sponsorid integer) RETURNS SETOF sponsors
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT * FROM sponsors s WHERE s.sponsorid = $1
$$;

CREATE OR REPLACE FUNCTION fnspo_getdriverinfo(userid integer)
    RETURNS TABLE (namefirst text, namelast text, email text, role text)
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT u.namefirst, u.namelast, u.email, u.role FROM users u WHERE u.userid = $1
$$;

-- The company of a sponsor manager.
CREATE OR REPLACE FUNCTION fnadm_getsponsorinfo(userid integer) RETURNS SETOF sponsors
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT s.* FROM sponsors s JOIN users u ON u.sponsorid = s.sponsorid WHERE u.userid = $1
$$;

-- Sponsors the driver is not (yet) sponsored by.
CREATE OR REPLACE FUNCTION fnadm_getavalsponsfordriver(userid integer)
    RETURNS TABLE (sponsorid integer, sponsorname text, sponsordesc text, sponsorimage bytea)
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT s.sponsorid, s.sponsorname, s.sponsordesc, s.sponsorimage
    FROM sponsors s
    WHERE NOT EXISTS (SELECT 1 FROM driversponsors ds
                      WHERE ds.userid = $1 AND ds.sponsorid = s.sponsorid AND ds.isapproved = 1)
    ORDER BY s.sponsorid
$$;

-- Drivers the sponsor does not (yet) sponsor.
CREATE OR REPLACE FUNCTION fnadm_getavaldriversforspons(sponsorid integer)
    RETURNS TABLE (userid integer, namefirst text, namelast text, email text)
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT u.userid, u.namefirst, u.namelast, u.email
    FROM users u
    WHERE u.role = 'Driver'
      AND NOT EXISTS (SELECT 1 FROM driversponsors ds
                      WHERE ds.userid = u.userid AND ds.sponsorid = $1 AND ds.isapproved = 1)
    ORDER BY u.userid
$$;

CREATE OR REPLACE FUNCTION fngetsettings(userid integer) RETURNS SETOF usersettings
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT * FROM usersettings s WHERE s.userid = $1
$$;

-- The user's active shipping address.
CREATE OR REPLACE FUNCTION fngetaddress(userid integer)
    RETURNS TABLE (addressl1 text, city text, state text, zip text)
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT a.addressl1, a.city, a.state, a.zip FROM shippingaddresses a WHERE a.userid = $1 AND a.isactive
$$;

CREATE OR REPLACE FUNCTION fngetproductinfo(productid integer) RETURNS SETOF catalog
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT * FROM catalog c WHERE c.productid = $1
$$;

-- The driver's orders not yet ordered by the signed-in manager's sponsor (any sponsor's for others).
CREATE OR REPLACE FUNCTION fnspo_getorderdetails(userid integer) RETURNS SETOF orders
    LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT * FROM orders o
    WHERE o.userid = $1 AND o.ordered <> '1'
      AND (caller_sponsorid() IS NULL OR o.sponsorid = caller_sponsorid())
    ORDER BY o.orderid
$$;

-- ---------------------------------------------------------------------------------------------
-- Procedures: guests (called with the program's own login dipapp)
-- ---------------------------------------------------------------------------------------------

-- 1 created, 0 failed, -2 email taken.
CREATE OR REPLACE FUNCTION spgst_createaccountfordriver(namefirst text, namelast text, phone text, email text,
                                                        username text, password text)
    RETURNS integer
    LANGUAGE sql SECURITY DEFINER AS $$
    SELECT create_account($5, $6, $4, $3, $1, $2, 'Driver', NULL)
$$;

-- A sponsor company and its first manager: 1 created, -1 the account (username or email) exists, 0 failed.
CREATE OR REPLACE FUNCTION spgst_createsponsorcompany(sponsorname text, namefirst text, namelast text,
                                                      phone text, email text, username text, password text)
    RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    new_sponsor integer;
BEGIN
    IF coalesce(username, '') = '' OR coalesce(password, '') = '' OR coalesce(email, '') = '' THEN
        RETURN 0;
    END IF;
    IF EXISTS (SELECT 1 FROM users u WHERE u.username = username OR lower(u.email) = lower(email))
       OR EXISTS (SELECT 1 FROM pg_roles r WHERE r.rolname = username) THEN
        RETURN -1;
    END IF;
    INSERT INTO sponsors AS s (sponsorname) VALUES (coalesce(sponsorname, '')) RETURNING s.sponsorid INTO new_sponsor;
    RETURN create_account(username, password, email, phone, namefirst, namelast, 'SponsorMgr', new_sponsor);
END
$$;

-- OUT result: 0 a live reset code is already out for the email's account, 1 go on (send one).
-- Codes older than an hour are dropped here.
CREATE OR REPLACE FUNCTION spgst_emailtoinvalidate(email text, OUT result integer)
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    DELETE FROM passwordresetcodes p WHERE p.created < localtimestamp - interval '1 hour';
    IF EXISTS (SELECT 1 FROM passwordresetcodes p JOIN users u ON u.userid = p.userid
               WHERE lower(u.email) = lower(email)) THEN
        result := 0;
    ELSE
        result := 1;
    END IF;
END
$$;

-- Mails a new reset code to the account with that email. OUT err: 1 mailed, 0 no such account.
CREATE OR REPLACE FUNCTION spgst_passwordrecoveryemail(email text, OUT err integer)
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    target  users;
    newcode integer := 100000 + floor(random() * 900000)::integer;
BEGIN
    SELECT * INTO target FROM users u WHERE lower(u.email) = lower(email);
    IF target.userid IS NULL THEN
        err := 0;
        RETURN;
    END IF;
    INSERT INTO passwordresetcodes AS p (userid, code) VALUES (target.userid, newcode)
        ON CONFLICT ON CONSTRAINT passwordresetcodes_pkey
        DO UPDATE SET code = EXCLUDED.code, created = localtimestamp;
    PERFORM sp_send_dbmail(target.email, 'Password reset code',
        'Your password reset code for ' || target.username || ' is ' || newcode
        || '. It can be used for one hour.');
    err := 1;
END
$$;

-- Sets the new password when the code is the live one for that email. OUT err: 1 changed, 0 wrong or old code.
CREATE OR REPLACE FUNCTION spgst_passwordrecoveryreset(email text, code integer, password text, OUT err integer)
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    target users;
BEGIN
    SELECT u.* INTO target FROM users u JOIN passwordresetcodes p ON p.userid = u.userid
    WHERE lower(u.email) = lower(email) AND p.code = code
      AND p.created >= localtimestamp - interval '1 hour';
    IF target.userid IS NULL OR coalesce(password, '') = '' THEN
        err := 0;
        RETURN;
    END IF;
    EXECUTE format('ALTER ROLE %I PASSWORD %L', target.username, password);
    DELETE FROM passwordresetcodes p WHERE p.userid = target.userid;
    err := 1;
END
$$;

-- ---------------------------------------------------------------------------------------------
-- Procedures: every signed-in user
-- ---------------------------------------------------------------------------------------------

-- Own profile: contact fields; a driver's (isSponsor 0) alert settings or a manager's (isSponsor 1)
-- company name, description, image and point value (null leaves a value as it is; the point value is
-- rounded to 6 places, as the program sends a float).
CREATE OR REPLACE FUNCTION spselfupdateprofile(userid integer, issponsor integer, picture bytea, phone text,
                                               description text, email text, sponsorname text,
                                               sponsordesc text, sponsorimage bytea, pointval double precision,
                                               orderissuealert integer, orderupdatealert integer,
                                               pointsalert integer)
    RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me users := caller();
BEGIN
    IF me.userid IS NULL OR me.userid <> userid THEN
        RETURN 0;
    END IF;
    UPDATE users u SET picture = picture, phone = phone, description = description,
                       email = coalesce(email, u.email)
    WHERE u.userid = me.userid;
    IF issponsor = 1 THEN
        UPDATE sponsors s SET sponsorname = coalesce(sponsorname, s.sponsorname), sponsordesc = sponsordesc,
                              sponsorimage = coalesce(sponsorimage, s.sponsorimage),
                              pointval = coalesce(round(pointval::numeric, 6)::double precision, s.pointval)
        WHERE s.sponsorid = me.sponsorid AND me.role = 'SponsorMgr';
    ELSE
        INSERT INTO usersettings AS s (userid, orderissuealert, orderupdatealert, pointsalert)
            VALUES (me.userid, orderissuealert, orderupdatealert, pointsalert)
            ON CONFLICT ON CONSTRAINT usersettings_pkey
            DO UPDATE SET orderissuealert = coalesce(EXCLUDED.orderissuealert, s.orderissuealert),
                          orderupdatealert = coalesce(EXCLUDED.orderupdatealert, s.orderupdatealert),
                          pointsalert = coalesce(EXCLUDED.pointsalert, s.pointsalert);
    END IF;
    RETURN 1;
END
$$;

-- Sets IsActive (0 deactivates, 1 reactivates) of one's own account, or of any account for an admin.
CREATE OR REPLACE FUNCTION spaccountdeactivate(userid integer, isactive integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    IF NOT (caller_is_admin() OR (caller()).userid = userid) THEN
        RETURN 0;
    END IF;
    UPDATE users u SET isactive = (isactive <> 0) WHERE u.userid = userid;
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

CREATE OR REPLACE FUNCTION spsendmail(email text, subject text, body text) RETURNS integer
    LANGUAGE sql SECURITY DEFINER AS $$
    SELECT sp_send_dbmail($1, $2, $3);
    SELECT 1
$$;

-- ---------------------------------------------------------------------------------------------
-- Procedures: drivers
-- ---------------------------------------------------------------------------------------------

-- A pending application of the signed-in driver (userid must be the caller); a declined one may reapply.
CREATE OR REPLACE FUNCTION spdrv_applytosponsor(userid integer, sponsorid integer, license text,
                                                description text)
    RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me users := caller();
BEGIN
    IF me.userid IS NULL OR me.userid <> userid OR me.role <> 'Driver'
       OR NOT EXISTS (SELECT 1 FROM sponsors s WHERE s.sponsorid = sponsorid) THEN
        RETURN 0;
    END IF;
    INSERT INTO driversponsors AS ds (userid, sponsorid, isapproved, license, applicationdescription)
        VALUES (me.userid, sponsorid, 0, license, description)
        ON CONFLICT ON CONSTRAINT driversponsors_userid_sponsorid_key
        DO UPDATE SET isapproved = 0, license = EXCLUDED.license,
                      applicationdescription = EXCLUDED.applicationdescription
        WHERE ds.isapproved = -1;
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

-- One active sponsor at a time (an approved one).
CREATE OR REPLACE FUNCTION spdrv_setactivesponsor(sponsorid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me users := caller();
BEGIN
    IF NOT EXISTS (SELECT 1 FROM driversponsors ds
                   WHERE ds.userid = me.userid AND ds.sponsorid = sponsorid AND ds.isapproved = 1) THEN
        RETURN 0;
    END IF;
    UPDATE driversponsors ds SET isactive = CASE WHEN ds.sponsorid = sponsorid THEN 1 ELSE 0 END
    WHERE ds.userid = me.userid;
    RETURN 1;
END
$$;

-- A new address of the signed-in driver; it becomes the active one when none is.
CREATE OR REPLACE FUNCTION spdrv_addaddress(addressl1 text, city text, state text, zip text) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me users := caller();
BEGIN
    IF me.userid IS NULL OR me.role <> 'Driver' THEN
        RETURN 0;
    END IF;
    INSERT INTO shippingaddresses (userid, addressl1, city, state, zip, isactive)
        VALUES (me.userid, addressl1, city, state, zip,
                NOT EXISTS (SELECT 1 FROM shippingaddresses a WHERE a.userid = me.userid AND a.isactive));
    RETURN 1;
END
$$;

CREATE OR REPLACE FUNCTION spdrv_removeaddress(shippingaddressid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    DELETE FROM shippingaddresses a WHERE a.shippingaddressid = shippingaddressid AND a.userid = (caller()).userid;
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

-- One active address at a time.
CREATE OR REPLACE FUNCTION spdrv_setactiveaddress(shippingaddressid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me users := caller();
BEGIN
    IF NOT EXISTS (SELECT 1 FROM shippingaddresses a
                   WHERE a.shippingaddressid = shippingaddressid AND a.userid = me.userid) THEN
        RETURN 0;
    END IF;
    UPDATE shippingaddresses a SET isactive = (a.shippingaddressid = shippingaddressid) WHERE a.userid = me.userid;
    RETURN 1;
END
$$;

-- One order of a catalog item of the driver's active sponsor, shipped to the active address; the item's
-- points are taken from the driver's points at that sponsor.
-- 1 ordered, 0 not enough points, -1 no active sponsor or the item is not in its catalog, -2 no active address.
CREATE OR REPLACE FUNCTION spdrv_placeorder(productid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    me      users := caller();
    ship    shippingaddresses;
    item    catalog;
    cost    integer;
BEGIN
    SELECT c.* INTO item
    FROM catalog c JOIN driversponsors ds ON ds.sponsorid = c.sponsorid
    WHERE c.productid = productid AND NOT c.removed
      AND ds.userid = me.userid AND ds.isapproved = 1 AND ds.isactive = 1;
    IF item.productid IS NULL THEN
        RETURN -1;
    END IF;
    SELECT a.* INTO ship FROM shippingaddresses a WHERE a.userid = me.userid AND a.isactive;
    IF ship.shippingaddressid IS NULL THEN
        RETURN -2;
    END IF;
    cost := item_points(item.productid);
    UPDATE driversponsors ds SET points = ds.points - cost
    WHERE ds.userid = me.userid AND ds.sponsorid = item.sponsorid AND ds.points >= cost;
    IF NOT FOUND THEN
        RETURN 0;
    END IF;
    INSERT INTO orders (userid, shippingaddressid, productid, price, sponsorid, shippingaddress)
        VALUES (me.userid, ship.shippingaddressid, item.productid, item.price, item.sponsorid,
                concat_ws(' ', ship.addressl1 || ',', ship.city, ship.state, ship.zip));
    RETURN 1;
END
$$;

-- ---------------------------------------------------------------------------------------------
-- Procedures: sponsor managers
-- ---------------------------------------------------------------------------------------------

-- Another manager account for the signed-in manager's company: 1 created, 0 failed, -2 email taken.
CREATE OR REPLACE FUNCTION spspo_createaccountforsponsor(username text, password text, email text, phone text,
                                                         namefirst text, namelast text)
    RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
DECLARE
    sponsor integer := caller_sponsorid();
BEGIN
    IF sponsor IS NULL THEN
        RETURN 0;
    END IF;
    RETURN create_account($1, $2, $3, $4, $5, $6, 'SponsorMgr', sponsor);
END
$$;

-- Adds (or, negative, takes) points of one of the manager's drivers.
CREATE OR REPLACE FUNCTION spaddpointstodriver(points integer, userid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    UPDATE driversponsors ds SET points = ds.points + points
    WHERE ds.userid = userid AND ds.sponsorid = caller_sponsorid() AND ds.isapproved = 1;
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

-- decision 1 accepts, -1 declines a pending application to the manager's sponsor; an accepted driver
-- without an active sponsor gets this one.
CREATE OR REPLACE FUNCTION spspo_pendingdriverdetermine(decision integer, driverid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
DECLARE
    sponsor integer := caller_sponsorid();
BEGIN
    IF decision NOT IN (1, -1) THEN
        RETURN 0;
    END IF;
    UPDATE driversponsors ds SET isapproved = decision
    WHERE ds.userid = driverid AND ds.sponsorid = sponsor AND ds.isapproved = 0;
    IF NOT FOUND THEN
        RETURN 0;
    END IF;
    IF decision = 1 THEN
        UPDATE driversponsors ds SET isactive = 1
        WHERE ds.userid = driverid AND ds.sponsorid = sponsor
          AND NOT EXISTS (SELECT 1 FROM driversponsors o WHERE o.userid = driverid AND o.isactive = 1);
    END IF;
    RETURN 1;
END
$$;

-- Adds a marketplace item to the manager's catalog (again, if it was removed).
CREATE OR REPLACE FUNCTION spspo_additemtocatalog(productcode text, sponsorid integer, price text,
                                                  description text, availability text, image text,
                                                  itemname text)
    RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    IF sponsorid IS DISTINCT FROM caller_sponsorid() OR coalesce(productcode, '') = '' THEN
        RETURN 0;
    END IF;
    INSERT INTO catalog AS c (sponsorid, productcode, price, description, availability, image, itemname)
        VALUES (sponsorid, productcode, price, description, availability, image, itemname)
        ON CONFLICT ON CONSTRAINT catalog_sponsorid_productcode_key
        DO UPDATE SET price = EXCLUDED.price, description = EXCLUDED.description,
                      availability = EXCLUDED.availability, image = EXCLUDED.image,
                      itemname = EXCLUDED.itemname, removed = false,
                      lastupdate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS');
    RETURN 1;
END
$$;

CREATE OR REPLACE FUNCTION spspo_removefromcatalog(productcode text, sponsorid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    UPDATE catalog c SET removed = true, lastupdate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS')
    WHERE c.productcode = productcode AND c.sponsorid = sponsorid AND c.sponsorid = caller_sponsorid()
      AND NOT c.removed;
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

-- The sponsor has ordered the item: ordered 1 with its tracking number.
CREATE OR REPLACE FUNCTION spspo_placeorder(orderid integer, ordered integer, trackingno text) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    UPDATE orders o SET ordered = ordered::text, placed = (ordered = 1), trackingno = trackingno
    WHERE o.orderid = orderid AND o.sponsorid = caller_sponsorid();
    RETURN CASE WHEN FOUND THEN 1 ELSE 0 END;
END
$$;

-- ---------------------------------------------------------------------------------------------
-- Procedures: admins
-- ---------------------------------------------------------------------------------------------
-- The account-creating ones also accept the program's own login: the program's "Add Admin" form
-- (KryptonAdminRegistration) calls spADM_CreateAccountForAdmin through it.

-- 1 created, 0 failed (or not allowed), -2 email taken.
CREATE OR REPLACE FUNCTION spadm_createaccountfordriver(username text, password text, email text, phone text,
                                                        namefirst text, namelast text)
    RETURNS integer
    LANGUAGE sql SECURITY DEFINER AS $$
    SELECT CASE WHEN caller_is_admin() OR session_user = 'dipapp'
                THEN create_account($1, $2, $3, $4, $5, $6, 'Driver', NULL) ELSE 0 END
$$;

CREATE OR REPLACE FUNCTION spadm_createaccountforsponsor(username text, password text, email text, phone text,
                                                         namefirst text, namelast text, sponsorid integer)
    RETURNS integer
    LANGUAGE sql SECURITY DEFINER AS $$
    SELECT CASE WHEN (caller_is_admin() OR session_user = 'dipapp')
                     AND EXISTS (SELECT 1 FROM sponsors s WHERE s.sponsorid = $7)
                THEN create_account($1, $2, $3, $4, $5, $6, 'SponsorMgr', $7) ELSE 0 END
$$;

CREATE OR REPLACE FUNCTION spadm_createaccountforadmin(username text, password text, email text, phone text,
                                                       namefirst text, namelast text)
    RETURNS integer
    LANGUAGE sql SECURITY DEFINER AS $$
    SELECT CASE WHEN caller_is_admin() OR session_user = 'dipapp'
                THEN create_account($1, $2, $3, $4, $5, $6, 'Admin', NULL) ELSE 0 END
$$;

-- An approved sponsorship of a driver with a sponsor (active when the driver has no active sponsor).
CREATE OR REPLACE FUNCTION spadm_addsponsorships(sponsorid integer, userid integer) RETURNS integer
    LANGUAGE plpgsql SECURITY DEFINER AS $$
#variable_conflict use_variable
BEGIN
    IF NOT caller_is_admin()
       OR NOT EXISTS (SELECT 1 FROM users u WHERE u.userid = userid AND u.role = 'Driver')
       OR NOT EXISTS (SELECT 1 FROM sponsors s WHERE s.sponsorid = sponsorid) THEN
        RETURN 0;
    END IF;
    INSERT INTO driversponsors AS ds (userid, sponsorid, isapproved, isactive)
        VALUES (userid, sponsorid, 1,
                CASE WHEN EXISTS (SELECT 1 FROM driversponsors o WHERE o.userid = userid AND o.isactive = 1)
                     THEN 0 ELSE 1 END)
        ON CONFLICT ON CONSTRAINT driversponsors_userid_sponsorid_key
        DO UPDATE SET isapproved = 1;
    RETURN 1;
END
$$;
