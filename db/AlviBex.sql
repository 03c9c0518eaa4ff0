-- The site's database on MariaDB: load with `mariadb < db/AlviBex.sql`; loading it again keeps the data.
CREATE DATABASE IF NOT EXISTS AlviBex;
USE AlviBex;

CREATE TABLE IF NOT EXISTS member (
    id VARCHAR(20) NOT NULL PRIMARY KEY,
    nickName VARCHAR(20) NOT NULL,
    password VARCHAR(50) NOT NULL,
    activeCode VARCHAR(50) NOT NULL,
    email VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS encode_fix_key (id INT NOT NULL PRIMARY KEY, encodeKey CHAR(15) NOT NULL);
CREATE TABLE IF NOT EXISTS gameserver (id INT NOT NULL PRIMARY KEY, serverID VARCHAR(20) NOT NULL);
INSERT IGNORE INTO encode_fix_key VALUES (1, 'K7Q2M9X4T1B8R5N');
INSERT IGNORE INTO gameserver VALUES (1, '1');

DELIMITER //
CREATE OR REPLACE PROCEDURE web_check(IN userID VARCHAR(20), IN userPWD VARCHAR(50))
BEGIN
    SELECT COUNT(*) AS `count` FROM member WHERE id = userID AND password = userPWD;
END //
CREATE OR REPLACE PROCEDURE USP_Web_Member_Add(IN sUSERID VARCHAR(20), IN sNickName VARCHAR(20),
    IN sPASSWORD VARCHAR(50), IN sActiveCode VARCHAR(50), IN sEMail VARCHAR(100))
BEGIN
    INSERT INTO member VALUES (sUSERID, sNickName, sPASSWORD, sActiveCode, sEMail);
END //
CREATE OR REPLACE PROCEDURE game_encode_get_fix_key()
BEGIN
    SELECT encodeKey FROM encode_fix_key;
END //
CREATE OR REPLACE PROCEDURE get_gameserverid()
BEGIN
    SELECT serverID FROM gameserver;
END //
DELIMITER ;

CREATE USER IF NOT EXISTS 'alvibex'@'localhost' IDENTIFIED BY 'alvibex';
GRANT EXECUTE ON AlviBex.* TO 'alvibex'@'localhost';
