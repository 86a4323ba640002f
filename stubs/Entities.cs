// Stand-in for the entity base classes of Volo.Abp.Ddd.Domain, which is not served here:
// only the key and the constructors that the project's entities call; no audit fields or soft delete.
namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {

        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {

        }

        protected FullAuditedEntity(TKey id) : base(id)
        {

        }
    }

    public abstract class FullAuditedAggregateRoot<TKey> : Entity<TKey>
    {
        protected FullAuditedAggregateRoot()
        {

        }

        protected FullAuditedAggregateRoot(TKey id) : base(id)
        {

        }
    }
}
