-- Tables read and written by the resumenpendiente page (PostgreSQL).
-- Idempotent: every statement can be run again on a database that already holds them.
-- Identifiers are unquoted, so PostgreSQL folds them to lower case; the page's SQL is unquoted too.

CREATE TABLE IF NOT EXISTS Empresa (
   EmpresaId bigint NOT NULL,
   CONSTRAINT Empresa_pkey PRIMARY KEY (EmpresaId)
);

CREATE TABLE IF NOT EXISTS ResumenPendiente (
   EmpresaId                      bigint       NOT NULL,
   ResumenPendienteFecha          date         NOT NULL,
   ResumenPendienteGenerar        smallint     NOT NULL,
   ResumenPendienteSecuencia      smallint     NOT NULL,
   ResumenPendienteErrorAlGenerar varchar(200) NULL,
   CONSTRAINT ResumenPendiente_pkey PRIMARY KEY (EmpresaId, ResumenPendienteFecha),
   CONSTRAINT ResumenPendiente_Empresa_fk FOREIGN KEY (EmpresaId) REFERENCES Empresa (EmpresaId)
);

CREATE TABLE IF NOT EXISTS ResumenPendienteHistorico (
   EmpresaId                      bigint       NOT NULL,
   ResumenPendienteFecha          date         NOT NULL,
   ResumenHisoricoSecuencia       smallint     NOT NULL,
   ResumenHistoricoXML            text         NOT NULL,
   ResumenHistoricoEstado         char(2)      NULL,
   ResumenHistoricoEnviadoDgi     smallint     NOT NULL,
   ResumenHistoricoWSError        varchar(200) NOT NULL,
   ResumenHistoricoWSRespuesta    text         NOT NULL,
   ResumenHistoricoWSRespuestaCon text         NOT NULL,
   ResumenHistoricoWSFechaInvoca  timestamp    NULL,
   ResumenHistoricoSincronizado   boolean      NULL,
   CONSTRAINT ResumenPendienteHistorico_pkey
      PRIMARY KEY (EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia),
   CONSTRAINT ResumenPendienteHistorico_ResumenPendiente_fk
      FOREIGN KEY (EmpresaId, ResumenPendienteFecha)
      REFERENCES ResumenPendiente (EmpresaId, ResumenPendienteFecha)
);

CREATE TABLE IF NOT EXISTS ResumenPendienteHistoricoMotiv (
   EmpresaId                bigint       NOT NULL,
   ResumenPendienteFecha    date         NOT NULL,
   ResumenHisoricoSecuencia smallint     NOT NULL,
   ResumenMotivo            varchar(50)  NOT NULL,
   ResumenGlosa             varchar(500) NOT NULL,
   CONSTRAINT ResumenPendienteHistoricoMotiv_pkey
      PRIMARY KEY (EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo),
   CONSTRAINT ResumenPendienteHistoricoMotiv_Historico_fk
      FOREIGN KEY (EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia)
      REFERENCES ResumenPendienteHistorico (EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia)
);
