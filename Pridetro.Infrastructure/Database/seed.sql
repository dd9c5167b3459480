-- Datos iniciales de Pridetro: catálogos, la escuela, la configuración, un ciclo escolar con sus
-- precios, dos alumnos y el usuario administrador (admin@pridetro.local / Admin123!).

INSERT INTO education_levels (name, max_grades, sat_code, incorporation_code) VALUES
    ('Preescolar', 3, '86121500', 'PRE-14-0001'),
    ('Primaria', 6, '86121501', 'PRI-14-0002'),
    ('Secundaria', 3, '86121502', 'SEC-14-0003');

INSERT INTO fee_concepts (code, description) VALUES
    ('enrollment', 'Inscripción'),
    ('tuition', 'Colegiatura');

INSERT INTO payment_methods (code, name, payment_descriptor) VALUES
    ('01', 'Efectivo', 'Efectivo'),
    ('03', 'Transferencia electrónica', 'Transferencia'),
    ('04', 'Tarjeta de crédito', 'Tarjeta'),
    ('28', 'Tarjeta de débito', 'Tarjeta');

INSERT INTO tax_regimes (code, name) VALUES
    ('601', 'General de Ley Personas Morales'),
    ('603', 'Personas Morales con Fines no Lucrativos'),
    ('605', 'Sueldos y Salarios e Ingresos Asimilados a Salarios'),
    ('612', 'Personas Físicas con Actividades Empresariales y Profesionales'),
    ('616', 'Sin obligaciones fiscales');

INSERT INTO postal_codes (code, neighborhood, city, state, country) VALUES
    ('44100', 'Centro', 'Guadalajara', 'Jalisco', 'México'),
    ('44160', 'Americana', 'Guadalajara', 'Jalisco', 'México'),
    ('44160', 'Lafayette', 'Guadalajara', 'Jalisco', 'México'),
    ('45050', 'Jardines del Sol', 'Zapopan', 'Jalisco', 'México'),
    ('06700', 'Roma Norte', 'Ciudad de México', 'Ciudad de México', 'México');

INSERT INTO occupations (name) VALUES
    ('Empleado'), ('Comerciante'), ('Docente'), ('Ingeniero'), ('Médico'), ('Hogar');

INSERT INTO companies (name, legal_name, tax_id, tax_regime_id, street, postal_code_id, postal_code,
    neighborhood, city, state, country, phone, email, bank_name, bank_branch, bank_account, clabe, created_at)
VALUES ('Colegio Pridetro', 'Colegio Pridetro A.C.', 'CPR010101AB1', 2, 'Av. Juárez 100', 1, '44100',
    'Centro', 'Guadalajara', 'Jalisco', 'México', '3312345678', 'contacto@pridetro.local', 'Banco Nacional',
    '0123', '0123456789', '002320012345678901', CURRENT_TIMESTAMP);

INSERT INTO settings (key_name, value_text) VALUES
    ('EnrollmentFeeConceptCode', 'enrollment'),
    ('EnrollmentDueDays', '7'),
    ('TuitionFeeConceptCode', 'tuition'),
    ('TuitionDueDateDay', '15'),
    ('TransferPaymentCodes', '03'),
    ('Smtp.Host', 'localhost'),
    ('Smtp.Port', '2525'),
    ('Smtp.Username', 'pridetro'),
    ('Smtp.Password', 'pridetro-smtp'),
    ('Smtp.FromName', 'Colegio Pridetro'),
    ('Smtp.FromAddress', 'no-reply@pridetro.local');

-- Ciclo escolar de agosto a julio que contiene la fecha de hoy.
INSERT INTO school_terms (name, start_at, end_at)
SELECT y || '-' || (y + 1), make_date(y, 8, 1), make_date(y + 1, 7, 31)
FROM (SELECT CAST(EXTRACT(YEAR FROM CURRENT_DATE) AS integer)
             - CASE WHEN EXTRACT(MONTH FROM CURRENT_DATE) < 8 THEN 1 ELSE 0 END AS y) AS t;

INSERT INTO fee_prices (school_term_id, education_level_id, fee_concept_id, total_amount) VALUES
    (1, 1, 1, 2500.00), (1, 1, 2, 3000.00),
    (1, 2, 1, 3000.00), (1, 2, 2, 3500.00),
    (1, 3, 1, 3500.00), (1, 3, 2, 4000.00);

INSERT INTO students (enrollment_number, first_name, last_name, birth_date, education_level_id, grade, "group",
    street, postal_code_id, postal_code, neighborhood, city, state, country, phone, email)
VALUES
    ('2025010001', 'Ana', 'García López', '2016-03-14', 2, 3, 'A', 'Calle Morelos 12', 1, '44100', 'Centro',
     'Guadalajara', 'Jalisco', 'México', '3311111111', 'familia.garcia@pridetro.local'),
    ('2025010002', 'Luis', 'Martínez Pérez', '2013-09-02', 3, 1, 'B', 'Av. Vallarta 450', 2, '44160', 'Americana',
     'Guadalajara', 'Jalisco', 'México', '3322222222', 'familia.martinez@pridetro.local');

INSERT INTO users (name, email, username, password, password_salt) VALUES
    ('Administrador', 'admin@pridetro.local', 'admin',
     'Mo6r6pMhBMkXNjyobSafSU9/JU78383wUxlY3zasncY=', 'AQIDBAUGBwgJCgsMDQ4PEA==');
