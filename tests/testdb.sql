-- 测试库：tests/run 以 root 载入
CREATE DATABASE IF NOT EXISTS seltest DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'seltest'@'%' IDENTIFIED BY 'seltest123';
GRANT SELECT ON seltest.* TO 'seltest'@'%';
USE seltest;
DROP TABLE IF EXISTS t_order;
CREATE TABLE t_order (id INT PRIMARY KEY, name VARCHAR(20), qty INT, day DATETIME);
INSERT INTO t_order VALUES
  (1, 'Anna', 3, '2026-01-01 00:00:00'),
  (2, 'Bob', 7, '2026-01-15 12:00:00'),
  (3, 'O''Neil', 9, '2026-01-31 23:59:59'),
  (4, 'Carla', 12, '2026-02-01 00:00:00');
