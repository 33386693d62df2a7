select id, customer, product, amount, order_date from orders where 1=1 order by id
