-- Seed data for the stand-in OLE DB source (PostgreSQL behind the MSDASQL stand-in): the user
-- records the OLE Database source's default select reads, the practitioner details its
-- Practitioner Details default select reads, and a view for the Query Builder.
CREATE TABLE companies (
    id integer PRIMARY KEY,
    name varchar(100) NOT NULL
);

CREATE TABLE users (
    id integer PRIMARY KEY,
    networkalias varchar(50) NOT NULL UNIQUE,
    email varchar(100),
    firstname varchar(50),
    lastname varchar(50),
    companyid integer NOT NULL REFERENCES companies (id),
    officelocation varchar(50),
    department varchar(50),
    section varchar(50),
    jobtitle varchar(50),
    workphone varchar(30),
    cellphone varchar(30),
    externalid varchar(20),
    isdisabled boolean NOT NULL DEFAULT false,
    datehired date,
    assistants varchar(200),
    planreminderccs varchar(200),
    certificateccs varchar(200)
);

CREATE TABLE practitionerdetails (
    email varchar(100) NOT NULL,
    practitionernumber varchar(20),
    admissiondate date,
    jurisdiction varchar(50) NOT NULL,
    dob date,
    graduationdate date,
    licenselastname varchar(50),
    PRIMARY KEY (email, jurisdiction)
);

CREATE VIEW activeusers AS
    SELECT u.networkalias, u.email, u.firstname, u.lastname, c.name AS companyname, u.department
    FROM users u INNER JOIN companies c ON u.companyid = c.id
    WHERE NOT u.isdisabled;

INSERT INTO companies (id, name) VALUES
    (1, 'Velviro Legal'),
    (2, 'Velviro Consulting');

INSERT INTO users (id, networkalias, email, firstname, lastname, companyid, officelocation,
                   department, section, jobtitle, workphone, cellphone, externalid, isdisabled,
                   datehired, assistants, planreminderccs, certificateccs) VALUES
    (1, 'akerr', 'anna.kerr@velviro.test', 'Anna', 'Kerr', 1, 'London', 'Litigation', 'Commercial',
     'Partner', '+44 20 7946 0001', '+44 7700 900001', 'E1001', false, '2012-03-05', 'bstone', 'bstone', NULL),
    (2, 'bstone', 'ben.stone@velviro.test', 'Ben', 'Stone', 1, 'London', 'Litigation', 'Commercial',
     'Associate', '+44 20 7946 0002', NULL, 'E1002', false, '2019-09-16', NULL, NULL, 'akerr'),
    (3, 'cdiaz', 'carla.diaz@velviro.test', 'Carla', 'Diaz', 2, 'Sydney', 'Advisory', 'Tax',
     'Senior Consultant', '+61 2 5550 0103', '+61 491 570 103', 'E2003', false, '2016-01-11', NULL, NULL, NULL),
    (4, 'dmoss', 'dan.moss@velviro.test', 'Dan', 'Moss', 2, 'Sydney', 'Advisory', 'Tax',
     'Consultant', '+61 2 5550 0104', NULL, 'E2004', true, '2015-06-01', NULL, NULL, NULL);

INSERT INTO practitionerdetails (email, practitionernumber, admissiondate, jurisdiction, dob,
                                 graduationdate, licenselastname) VALUES
    ('anna.kerr@velviro.test', 'SRA-448812', '2008-10-01', 'England and Wales', '1981-04-23', '2006-07-01', 'Kerr'),
    ('ben.stone@velviro.test', 'SRA-612290', '2019-09-02', 'England and Wales', '1994-11-02', '2017-06-30', 'Stone'),
    ('carla.diaz@velviro.test', 'NSW-30417', '2014-02-14', 'New South Wales', '1988-08-19', '2012-12-15', 'Diaz-Lopez');
