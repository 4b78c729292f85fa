-- Stand-in for SQL Server's Database Mail (msdb.dbo.sp_send_dbmail), used here because SQL Server and its
-- mail queue can't run on this machine. Nothing is sent: each message is kept in the table mail_outbox,
-- which can be read with psql, e.g.
--   psql -d driverpipelinedb -c 'SELECT * FROM mail_outbox ORDER BY id'
-- Load into the program's database (schema public) before db/schema.sql.

CREATE TABLE IF NOT EXISTS mail_outbox (
    id         serial PRIMARY KEY,
    recipients text,
    subject    text,
    body       text,
    sent_at    timestamp DEFAULT now()
);

-- Returns 0 like sp_send_dbmail's success return code.
CREATE OR REPLACE FUNCTION sp_send_dbmail(recipients text, subject text, body text) RETURNS integer
    LANGUAGE sql AS $$
    INSERT INTO mail_outbox (recipients, subject, body) VALUES ($1, $2, $3);
    SELECT 0;
$$;

-- Only the schema's own procedures (run as the schema's owner) send mail.
REVOKE EXECUTE ON FUNCTION sp_send_dbmail(text, text, text) FROM PUBLIC;
