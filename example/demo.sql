-- 示例数据库：mysql < demo.sql（以 root 执行）
CREATE DATABASE IF NOT EXISTS shopdemo DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'demo'@'%' IDENTIFIED BY 'demo123';
GRANT SELECT ON shopdemo.* TO 'demo'@'%';
USE shopdemo;
DROP TABLE IF EXISTS orders;
CREATE TABLE orders (
  id INT PRIMARY KEY,
  customer VARCHAR(50),
  product VARCHAR(50),
  amount DECIMAL(10,2),
  order_date DATETIME
);
INSERT INTO orders VALUES
  (1, '张三', '苹果', 12.50, '2026-01-05 09:30:00'),
  (2, '李四', '香蕉', 8.00, '2026-02-14 15:10:00'),
  (3, '王五', '苹果', 30.00, '2026-03-20 11:45:00'),
  (4, '张三', '橙子', 15.80, '2026-06-01 08:00:00'),
  (5, '赵六', '葡萄', 22.00, '2026-12-01 18:20:00');
